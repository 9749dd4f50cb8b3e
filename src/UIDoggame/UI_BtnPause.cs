/*
 * Button holding two images, a text field and its first controller, each taken by index once the
 * base call has built it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_BtnPause: GButton
	{
		public Controller m_button;
		public GImage m_n0;
		public GImage m_n1;
		public GTextField m_n2;
		public const string URL = "ui://nttwkbgrmeq4d29k";

		public static UI_BtnPause CreateInstance()
		{
			return (UI_BtnPause)UIPackage.CreateObject("UIDoggame", "BtnPause");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
			m_n1 = (GImage)GetChildAt(1);
			// Child 2 must be a text field; any other type makes this cast throw.
			m_n2 = (GTextField)GetChildAt(2);
		}
	}
}
