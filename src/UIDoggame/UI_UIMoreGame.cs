/*
 * Binds the parts of the UIMoreGame component to typed fields after the base class builds it from
 * package XML. This covers eleven children and one transition, all looked up by index.
 * CreateInstance builds the component through UIPackage.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UIMoreGame : GComponent
	{
		public UI_UIBackBlue m_n54;
		public UI_xianzhi m_xianzhi;
		public GGraph m_n55;
		public GGraph m_n56;
		public GImage m_n59;
		public GImage m_n60;
		public GImage m_n58;
		public GTextField m_n39;
		public UI_Button m_btnClose;
		public GList m_n53;
		public GGroup m_n57;
		public Transition m_t0;
		public const string URL = "ui://nttwkbgrleboti";

		public static UI_UIMoreGame CreateInstance()
		{
			return (UI_UIMoreGame)UIPackage.CreateObject("UIDoggame", "UIMoreGame");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Index 0 is a nested UI_UIBackBlue component, and its cast holds only if that item is
			// also registered with its own class.
			m_n54 = (UI_UIBackBlue)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n55 = (GGraph)GetChildAt(2);
			m_n56 = (GGraph)GetChildAt(3);
			m_n59 = (GImage)GetChildAt(4);
			m_n60 = (GImage)GetChildAt(5);
			m_n58 = (GImage)GetChildAt(6);
			m_n39 = (GTextField)GetChildAt(7);
			m_btnClose = (UI_Button)GetChildAt(8);
			m_n53 = (GList)GetChildAt(9);
			m_n57 = (GGroup)GetChildAt(10);
			m_t0 = GetTransitionAt(0);
		}
	}
}
