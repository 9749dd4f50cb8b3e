/*
 * Binds the UIYesNo2 component's ten children to typed fields by index after base construction.
 * The child types and order match UI_UIYesNo, but this is a separate package item.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UIYesNo2 : GComponent
	{
		public GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public GLoader m_n19;
		public UI_Button m_btnYes;
		public GTextField m_lblTitle;
		public GTextField m_lblContent;
		public UI_Button m_btnNo;
		public GImage m_n47;
		public GImage m_n48;
		public GGroup m_n42;
		public const string URL = "ui://nttwkbgrqrdkd150";

		public static UI_UIYesNo2 CreateInstance()
		{
			return (UI_UIYesNo2)UIPackage.CreateObject("UIDoggame", "UIYesNo2");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Because the index order mirrors UI_UIYesNo, a layout change made to only one of the
			// two items leaves the two binders expecting different positions.
			m_n27 = (GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n19 = (GLoader)GetChildAt(2);
			m_btnYes = (UI_Button)GetChildAt(3);
			m_lblTitle = (GTextField)GetChildAt(4);
			m_lblContent = (GTextField)GetChildAt(5);
			m_btnNo = (UI_Button)GetChildAt(6);
			m_n47 = (GImage)GetChildAt(7);
			m_n48 = (GImage)GetChildAt(8);
			m_n42 = (GGroup)GetChildAt(9);
		}
	}
}
