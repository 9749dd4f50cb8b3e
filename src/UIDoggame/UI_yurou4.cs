using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yurou4": one image; a click target.
	/// </summary>
	public class UI_yurou4 : BangdingComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqqc68";

		public static UI_yurou4 CreateInstance()
		{
			return (UI_yurou4)UIPackage.CreateObject("UIDoggame", "yurou4");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
