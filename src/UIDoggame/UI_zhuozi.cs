using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zhuozi": a scene prop made of a single image.
	/// </summary>
	public class UI_zhuozi : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzq5bt4";

		public static UI_zhuozi CreateInstance()
		{
			return (UI_zhuozi)UIPackage.CreateObject("UIDoggame", "zhuozi");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
