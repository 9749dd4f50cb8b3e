/*
 * Single-image component: CreateInstance loads the bangshengmutiao item and ConstructFromXML
 * stores child 0, the only child read.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_bangshengmutiao: GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrse3ud2gu";

		public static UI_bangshengmutiao CreateInstance()
		{
			return (UI_bangshengmutiao)UIPackage.CreateObject("UIDoggame", "bangshengmutiao");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
