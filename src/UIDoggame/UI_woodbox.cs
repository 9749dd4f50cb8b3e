/*
 * Binds the woodbox item's controller, three images and two transitions by index. It derives from
 * BangdingComponent, so that class's ConstructFromXML runs before these lookups.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_woodbox : BangdingComponent
	{
		public Controller m_c1;
		public GImage m_n58;
		public GImage m_n59;
		public GImage m_n60;
		public Transition m_selected;
		public Transition m_t1;
		public const string URL = "ui://nttwkbgrl3sad28f";

		public static UI_woodbox CreateInstance()
		{
			return (UI_woodbox)UIPackage.CreateObject("UIDoggame", "woodbox");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n58 = (GImage)GetChildAt(0);
			m_n59 = (GImage)GetChildAt(1);
			m_n60 = (GImage)GetChildAt(2);
			// Transition 0 is bound as m_selected and transition 1 as m_t1, purely by position in
			// the transition list.
			m_selected = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
		}
	}
}
