using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yejishiti": a scene prop made of a single image.
	/// </summary>
	public class UI_yejishiti : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqr8i2";

		public static UI_yejishiti CreateInstance()
		{
			return (UI_yejishiti)UIPackage.CreateObject("UIDoggame", "yejishiti");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
