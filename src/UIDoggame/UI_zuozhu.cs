using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zuozhu": a scene prop made of a single image.
	/// </summary>
	public class UI_zuozhu : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqbwa4";

		public static UI_zuozhu CreateInstance()
		{
			return (UI_zuozhu)UIPackage.CreateObject("UIDoggame", "zuozhu");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
