using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yugan": a scene prop made of a single image.
	/// </summary>
	public class UI_yugan : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqc32b";

		public static UI_yugan CreateInstance()
		{
			return (UI_yugan)UIPackage.CreateObject("UIDoggame", "yugan");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
