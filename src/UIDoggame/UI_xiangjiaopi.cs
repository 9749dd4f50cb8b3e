/*
 * Builds the xiangjiaopi package item and binds its single image child, at index 0, once the base
 * class has constructed it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_xiangjiaopi : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrwvmdd2fo";

		public static UI_xiangjiaopi CreateInstance()
		{
			return (UI_xiangjiaopi)UIPackage.CreateObject("UIDoggame", "xiangjiaopi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
