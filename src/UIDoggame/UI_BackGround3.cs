/*
 * Background variant whose third image field is m_n12; otherwise it is bound like the other
 * backgrounds, three images and then a group.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_BackGround3: GComponent
	{
		public GImage m_n9;
		public GImage m_n10;
		public GImage m_n12;
		public GGroup m_n6;
		public const string URL = "ui://nttwkbgrpdmud2eh";

		public static UI_BackGround3 CreateInstance()
		{
			// The cast throws if the item named BackGround3 is not created as this class.
			return (UI_BackGround3)UIPackage.CreateObject("UIDoggame", "BackGround3");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n9 = (GImage)GetChildAt(0);
			m_n10 = (GImage)GetChildAt(1);
			m_n12 = (GImage)GetChildAt(2);
			m_n6 = (GGroup)GetChildAt(3);
		}
	}
}
