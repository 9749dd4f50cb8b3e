/*
 * Three images and a transition m_t0, bound by index; transitions are looked up apart from
 * children, so index 0 there means the first transition.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_bird_fly: GComponent
	{
		public GImage m_n142;
		public GImage m_n143;
		public GImage m_n141;
		public Transition m_t0;
		public const string URL = "ui://nttwkbgrfpa1d281";

		public static UI_bird_fly CreateInstance()
		{
			return (UI_bird_fly)UIPackage.CreateObject("UIDoggame", "bird_fly");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n142 = (GImage)GetChildAt(0);
			m_n143 = (GImage)GetChildAt(1);
			m_n141 = (GImage)GetChildAt(2);
			m_t0 = GetTransitionAt(0);
		}
	}
}
