/*
 * Same shape as caodui for the caodui2 item: an image at child 0 and transition 0 kept as
 * m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_caodui2: BangdingComponent
	{
		public GImage m_n169;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrwvmdd2fs";

		public static UI_caodui2 CreateInstance()
		{
			// Creates a new object from the package on every call.
			return (UI_caodui2)UIPackage.CreateObject("UIDoggame", "caodui2");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n169 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
