using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yurou3": one image; a click target.
	/// </summary>
	public class UI_yurou3 : BangdingComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzq39gv";

		public static UI_yurou3 CreateInstance()
		{
			return (UI_yurou3)UIPackage.CreateObject("UIDoggame", "yurou3");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
