using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yezishu1": one image; a click target.
	/// </summary>
	public class UI_yezishu1 : BangdingComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqzckn";

		public static UI_yezishu1 CreateInstance()
		{
			return (UI_yezishu1)UIPackage.CreateObject("UIDoggame", "yezishu1");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
