/*
 * Builds the wificomps package item and binds its single image child, index 0, after base
 * construction from the package XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_wificomps : GComponent
	{
		public GImage m_n213;
		public const string URL = "ui://nttwkbgrq2brd2nh";

		public static UI_wificomps CreateInstance()
		{
			return (UI_wificomps)UIPackage.CreateObject("UIDoggame", "wificomps");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n213 = (GImage)GetChildAt(0);
		}
	}
}
