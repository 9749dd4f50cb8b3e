using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yu1": a scene prop made of a single image.
	/// </summary>
	public class UI_yu1 : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzq4lj2";

		public static UI_yu1 CreateInstance()
		{
			return (UI_yu1)UIPackage.CreateObject("UIDoggame", "yu1");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
