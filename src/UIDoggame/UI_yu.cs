using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yu": a scene prop made of a single image.
	/// </summary>
	public class UI_yu : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqb7d1";

		public static UI_yu CreateInstance()
		{
			return (UI_yu)UIPackage.CreateObject("UIDoggame", "yu");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
