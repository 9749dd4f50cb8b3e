/*
 * Binds the UIYinSi component's seven children to typed fields by index after the base class
 * builds them from package XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UIYinSi : GComponent
	{
		public GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public UI_Button m_btnClose;
		public GTextField m_lblno;
		public GTextField m_lbltitle;
		public GList m_n77;
		public GGroup m_n72;
		public const string URL = "ui://nttwkbgrc6q5d151";

		public static UI_UIYinSi CreateInstance()
		{
			return (UI_UIYinSi)UIPackage.CreateObject("UIDoggame", "UIYinSi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n27 = (GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_btnClose = (UI_Button)GetChildAt(2);
			m_lblno = (GTextField)GetChildAt(3);
			m_lbltitle = (GTextField)GetChildAt(4);
			// The GList is only bound here; this class adds no items to it.
			m_n77 = (GList)GetChildAt(5);
			m_n72 = (GGroup)GetChildAt(6);
		}
	}
}
