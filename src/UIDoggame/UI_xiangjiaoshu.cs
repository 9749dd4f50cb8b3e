/*
 * Binds the xiangjiaoshu item's two images and one transition by index. It derives from
 * BangdingComponent, whose ConstructFromXML must complete before these lookups run.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_xiangjiaoshu : BangdingComponent
	{
		public GImage m_n168;
		public GImage m_n169;
		public Transition m_t0;
		public const string URL = "ui://nttwkbgrwvmdd2fl";

		public static UI_xiangjiaoshu CreateInstance()
		{
			return (UI_xiangjiaoshu)UIPackage.CreateObject("UIDoggame", "xiangjiaoshu");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n168 = (GImage)GetChildAt(0);
			m_n169 = (GImage)GetChildAt(1);
			m_t0 = GetTransitionAt(0);
		}
	}
}
