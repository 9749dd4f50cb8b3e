/*
 * Binds the UIWin component's controller and ten children to typed fields by index after the base
 * class builds them from the package.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UIWin : GComponent
	{
		public Controller m_c1;
		public GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public GImage m_n48;
		public GLoader m_imgWinContent;
		public UI_Button m_btnNext;
		public UI_Button m_btnReplay;
		public GTextField m_txtWinContent;
		public UI_imgIsNew m_imgIsNew;
		public GImage m_n50;
		public GGroup m_n51;
		public const string URL = "ui://nttwkbgrg1zirp";

		public static UI_UIWin CreateInstance()
		{
			return (UI_UIWin)UIPackage.CreateObject("UIDoggame", "UIWin");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n27 = (GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n48 = (GImage)GetChildAt(2);
			// This child is a GLoader, so its content can be set at run time through the loader.
			// The cast throws if the editor object is changed to a plain image.
			m_imgWinContent = (GLoader)GetChildAt(3);
			m_btnNext = (UI_Button)GetChildAt(4);
			m_btnReplay = (UI_Button)GetChildAt(5);
			m_txtWinContent = (GTextField)GetChildAt(6);
			m_imgIsNew = (UI_imgIsNew)GetChildAt(7);
			m_n50 = (GImage)GetChildAt(8);
			m_n51 = (GGroup)GetChildAt(9);
		}
	}
}
