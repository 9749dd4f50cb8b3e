/*
 * One-image component from the bengdai item; m_n0 stays null until ConstructFromXML has run.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_bengdai: GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrhxlzd2gc";

		public static UI_bengdai CreateInstance()
		{
			return (UI_bengdai)UIPackage.CreateObject("UIDoggame", "bengdai");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
