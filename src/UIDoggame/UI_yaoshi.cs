using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yaoshi": a scene prop made of a single image.
	/// </summary>
	public class UI_yaoshi : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqqkjw";

		public static UI_yaoshi CreateInstance()
		{
			return (UI_yaoshi)UIPackage.CreateObject("UIDoggame", "yaoshi");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
