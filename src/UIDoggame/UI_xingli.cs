using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "xingli": one image; a click target.
	/// </summary>
	public class UI_xingli : BangdingComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqta3u";

		public static UI_xingli CreateInstance()
		{
			return (UI_xingli)UIPackage.CreateObject("UIDoggame", "xingli");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
