using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yurou2": one image; a click target.
	/// </summary>
	public class UI_yurou2 : BangdingComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzq48bt";

		public static UI_yurou2 CreateInstance()
		{
			return (UI_yurou2)UIPackage.CreateObject("UIDoggame", "yurou2");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
