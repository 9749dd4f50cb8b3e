/*
 * BangdingComponent subclass with one image and no transition, unlike caodui and caodui2.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_caocong: BangdingComponent
	{
		public GImage m_n231;
		public const string URL = "ui://nttwkbgrnmcbd2kl";

		public static UI_caocong CreateInstance()
		{
			return (UI_caocong)UIPackage.CreateObject("UIDoggame", "caocong");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Reads child 0 only after the base call has built it.
			m_n231 = (GImage)GetChildAt(0);
		}
	}
}
