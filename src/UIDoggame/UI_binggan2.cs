/*
 * Same single-image pattern for the binggan2 item, with m_n62 bound to child 0.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_binggan2: GComponent
	{
		public GImage m_n62;
		public const string URL = "ui://nttwkbgrnmcbd2lq";

		public static UI_binggan2 CreateInstance()
		{
			return (UI_binggan2)UIPackage.CreateObject("UIDoggame", "binggan2");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n62 = (GImage)GetChildAt(0);
		}
	}
}
