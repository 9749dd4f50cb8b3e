/*
 * Binds the UIPause component's controller and nine children to typed fields by index once the
 * base class has built them. CreateInstance obtains the component from the UIDoggame package.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UIPause : GComponent
	{
		public Controller m_c1;
		public GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public GImage m_n53;
		public GImage m_n55;
		public UI_Button m_btnClose;
		public UI_Button m_btnBack;
		public UI_Button m_btnRestart;
		public GTextField m_lblTitle;
		public GGroup m_n41;
		public const string URL = "ui://nttwkbgrlebotl";

		public static UI_UIPause CreateInstance()
		{
			return (UI_UIPause)UIPackage.CreateObject("UIDoggame", "UIPause");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Controllers are counted apart from children, so controller 0 and child 0 are
			// different objects.
			m_c1 = GetControllerAt(0);
			m_n27 = (GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n53 = (GImage)GetChildAt(2);
			m_n55 = (GImage)GetChildAt(3);
			m_btnClose = (UI_Button)GetChildAt(4);
			// The back and restart buttons are adjacent UI_Button children; a reorder in the
			// editor would swap them silently.
			m_btnBack = (UI_Button)GetChildAt(5);
			m_btnRestart = (UI_Button)GetChildAt(6);
			m_lblTitle = (GTextField)GetChildAt(7);
			m_n41 = (GGroup)GetChildAt(8);
		}
	}
}
