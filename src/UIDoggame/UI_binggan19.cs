/*
 * Holds one image, m_n179, taken from child 0 of the binggan19 item once the base call has built
 * it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_binggan19: GComponent
	{
		public GImage m_n179;
		public const string URL = "ui://nttwkbgrwptjd2r6";

		public static UI_binggan19 CreateInstance()
		{
			return (UI_binggan19)UIPackage.CreateObject("UIDoggame", "binggan19");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n179 = (GImage)GetChildAt(0);
		}
	}
}
