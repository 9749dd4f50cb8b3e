/*
 * Component with a single image, created from the axe item and bound to child 0 after the base
 * call builds it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_axe: GComponent
	{
		public GImage m_n57;
		public const string URL = "ui://nttwkbgrl3sad28g";

		public static UI_axe CreateInstance()
		{
			return (UI_axe)UIPackage.CreateObject("UIDoggame", "axe");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n57 = (GImage)GetChildAt(0);
		}
	}
}
