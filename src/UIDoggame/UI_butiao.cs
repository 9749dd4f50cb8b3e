/*
 * Single-image component created from the butiao item, binding m_n138 to child 0.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_butiao: GComponent
	{
		public GImage m_n138;
		public const string URL = "ui://nttwkbgrhxlzd2ge";

		public static UI_butiao CreateInstance()
		{
			return (UI_butiao)UIPackage.CreateObject("UIDoggame", "butiao");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n138 = (GImage)GetChildAt(0);
		}
	}
}
