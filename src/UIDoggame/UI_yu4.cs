using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yu4": a scene prop made of a single image.
	/// </summary>
	public class UI_yu4 : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqbk6f";

		public static UI_yu4 CreateInstance()
		{
			return (UI_yu4)UIPackage.CreateObject("UIDoggame", "yu4");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
