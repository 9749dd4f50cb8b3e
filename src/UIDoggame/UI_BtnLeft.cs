/*
 * Button component with a controller and two images, all bound after the base button setup in
 * ConstructFromXML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_BtnLeft: GButton
	{
		public Controller m_button;
		public GImage m_n0;
		public GImage m_n1;
		public const string URL = "ui://nttwkbgrmeq4d29l";

		public static UI_BtnLeft CreateInstance()
		{
			return (UI_BtnLeft)UIPackage.CreateObject("UIDoggame", "BtnLeft");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Controllers are indexed apart from children, so index 0 here is the first
			// controller.
			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
			m_n1 = (GImage)GetChildAt(1);
		}
	}
}
