using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zhuozi1": a scene prop made of a single image.
	/// </summary>
	public class UI_zhuozi1 : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqborh";

		public static UI_zhuozi1 CreateInstance()
		{
			return (UI_zhuozi1)UIPackage.CreateObject("UIDoggame", "zhuozi1");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
