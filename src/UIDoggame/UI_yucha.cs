using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yucha": a scene prop made of a single image.
	/// </summary>
	public class UI_yucha : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqy2ez";

		public static UI_yucha CreateInstance()
		{
			return (UI_yucha)UIPackage.CreateObject("UIDoggame", "yucha");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
