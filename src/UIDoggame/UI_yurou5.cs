using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yurou5": a scene prop made of a single image.
	/// </summary>
	public class UI_yurou5 : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzq8rnt";

		public static UI_yurou5 CreateInstance()
		{
			return (UI_yurou5)UIPackage.CreateObject("UIDoggame", "yurou5");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
