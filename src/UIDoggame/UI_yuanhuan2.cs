using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yuanhuan2": a scene prop made of a single image.
	/// </summary>
	public class UI_yuanhuan2 : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqjmgg";

		public static UI_yuanhuan2 CreateInstance()
		{
			return (UI_yuanhuan2)UIPackage.CreateObject("UIDoggame", "yuanhuan2");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
