/*
 * BangdingComponent subclass with one image and one transition, the item's first transition, both
 * read after the base call.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_baozhi: BangdingComponent
	{
		public GImage m_n198;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgre04wd2k6";

		public static UI_baozhi CreateInstance()
		{
			return (UI_baozhi)UIPackage.CreateObject("UIDoggame", "baozhi");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n198 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
