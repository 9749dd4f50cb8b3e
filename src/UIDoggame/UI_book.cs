/*
 * BangdingComponent subclass from the book item, storing one image and its first transition as
 * m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_book: BangdingComponent
	{
		public GImage m_n170;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrxdf3d2pd";

		public static UI_book CreateInstance()
		{
			return (UI_book)UIPackage.CreateObject("UIDoggame", "book");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n170 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
