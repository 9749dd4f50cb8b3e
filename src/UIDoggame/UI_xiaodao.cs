/*
 * Builds the xiaodao package item and binds its single image child, at index 0, after base
 * construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_xiaodao : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrse3ud2h6";

		public static UI_xiaodao CreateInstance()
		{
			return (UI_xiaodao)UIPackage.CreateObject("UIDoggame", "xiaodao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
