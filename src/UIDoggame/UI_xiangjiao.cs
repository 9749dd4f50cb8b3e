/*
 * Builds the xiangjiao package item and binds its single image child, at index 0, once the base
 * class has constructed it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_xiangjiao : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrwvmdd2fm";

		public static UI_xiangjiao CreateInstance()
		{
			return (UI_xiangjiao)UIPackage.CreateObject("UIDoggame", "xiangjiao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
