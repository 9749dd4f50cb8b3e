using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yasuobinggan": a scene prop made of a single image.
	/// </summary>
	public class UI_yasuobinggan : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqjwjf";

		public static UI_yasuobinggan CreateInstance()
		{
			return (UI_yasuobinggan)UIPackage.CreateObject("UIDoggame", "yasuobinggan");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
