/*
 * Binds the UIYesNo component's ten children to typed fields by index after base construction.
 * CreateInstance obtains the component from the UIDoggame package.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UIYesNo : GComponent
	{
		public GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public GLoader m_n19;
		public UI_Button m_btnYes;
		public GTextField m_lblTitle;
		public GTextField m_lblContent;
		public UI_Button m_btnNo;
		public GImage m_n48;
		public GImage m_n49;
		public GGroup m_n42;
		public const string URL = "ui://nttwkbgrlebotc";

		public static UI_UIYesNo CreateInstance()
		{
			return (UI_UIYesNo)UIPackage.CreateObject("UIDoggame", "UIYesNo");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n27 = (GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n19 = (GLoader)GetChildAt(2);
			// Yes at 3 and No at 6 are both UI_Button. Swapping them in the editor would invert
			// which field holds which button, with no cast error.
			m_btnYes = (UI_Button)GetChildAt(3);
			m_lblTitle = (GTextField)GetChildAt(4);
			m_lblContent = (GTextField)GetChildAt(5);
			m_btnNo = (UI_Button)GetChildAt(6);
			m_n48 = (GImage)GetChildAt(7);
			m_n49 = (GImage)GetChildAt(8);
			m_n42 = (GGroup)GetChildAt(9);
		}
	}
}
