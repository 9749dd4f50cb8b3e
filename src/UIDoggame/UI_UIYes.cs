/*
 * Binds the UIYes component's seven children to typed fields by index once the base class has
 * built them. CreateInstance obtains the component through UIPackage.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UIYes : GComponent
	{
		public GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public GLoader m_n19;
		public UI_Button m_btnClose;
		public GTextField m_lblTitle;
		public GTextField m_lblContent;
		public GGroup m_n41;
		public const string URL = "ui://nttwkbgrlebotb";

		public static UI_UIYes CreateInstance()
		{
			return (UI_UIYes)UIPackage.CreateObject("UIDoggame", "UIYes");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n27 = (GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			// Index 2 must remain a GLoader and index 3 a UI_Button; a type change at either
			// throws during construction.
			m_n19 = (GLoader)GetChildAt(2);
			m_btnClose = (UI_Button)GetChildAt(3);
			m_lblTitle = (GTextField)GetChildAt(4);
			m_lblContent = (GTextField)GetChildAt(5);
			m_n41 = (GGroup)GetChildAt(6);
		}
	}
}
