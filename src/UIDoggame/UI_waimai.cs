/*
 * Builds the waimai package item and binds its single image child, at index 0, once base
 * construction is done.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_waimai : GComponent
	{
		public GImage m_n204;
		public const string URL = "ui://nttwkbgrq2brd2nj";

		public static UI_waimai CreateInstance()
		{
			return (UI_waimai)UIPackage.CreateObject("UIDoggame", "waimai");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n204 = (GImage)GetChildAt(0);
		}
	}
}
