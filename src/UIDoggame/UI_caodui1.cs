/*
 * Unlike caodui, this derives from GComponent directly and binds only its image, m_n170, from
 * child 0.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_caodui1: GComponent
	{
		public GImage m_n170;
		public const string URL = "ui://nttwkbgrwvmdd2fr";

		public static UI_caodui1 CreateInstance()
		{
			return (UI_caodui1)UIPackage.CreateObject("UIDoggame", "caodui1");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n170 = (GImage)GetChildAt(0);
		}
	}
}
