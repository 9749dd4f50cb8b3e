using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yezhu": a scene prop made of a single image.
	/// </summary>
	public class UI_yezhu : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqta0y";

		public static UI_yezhu CreateInstance()
		{
			return (UI_yezhu)UIPackage.CreateObject("UIDoggame", "yezhu");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
