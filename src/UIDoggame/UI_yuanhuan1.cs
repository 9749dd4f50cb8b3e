using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yuanhuan1": a scene prop made of a single image.
	/// </summary>
	public class UI_yuanhuan1 : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqakef";

		public static UI_yuanhuan1 CreateInstance()
		{
			return (UI_yuanhuan1)UIPackage.CreateObject("UIDoggame", "yuanhuan1");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
