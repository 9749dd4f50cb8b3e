using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yu3": a scene prop made of a single image.
	/// </summary>
	public class UI_yu3 : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzquect";

		public static UI_yu3 CreateInstance()
		{
			return (UI_yu3)UIPackage.CreateObject("UIDoggame", "yu3");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
