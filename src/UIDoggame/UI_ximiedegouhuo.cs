/*
 * Binds the ximiedegouhuo item's one image and one transition by index. It derives from
 * BangdingComponent, whose construction runs first through the base call.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_ximiedegouhuo : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrsiocd2dy";

		public static UI_ximiedegouhuo CreateInstance()
		{
			return (UI_ximiedegouhuo)UIPackage.CreateObject("UIDoggame", "ximiedegouhuo");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
