/*
 * BangdingComponent subclass from the caodui item; it binds one image and the first transition,
 * m_selected, after base construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_caodui: BangdingComponent
	{
		public GImage m_n72;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrs4vnd2f6";

		public static UI_caodui CreateInstance()
		{
			return (UI_caodui)UIPackage.CreateObject("UIDoggame", "caodui");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n72 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
