using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yu5": a scene prop made of a single image.
	/// </summary>
	public class UI_yu5 : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqpifl";

		public static UI_yu5 CreateInstance()
		{
			return (UI_yu5)UIPackage.CreateObject("UIDoggame", "yu5");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
