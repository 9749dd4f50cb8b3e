using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yeji1": one image; a click target.
	/// </summary>
	public class UI_yeji1 : BangdingComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqhobq";

		public static UI_yeji1 CreateInstance()
		{
			return (UI_yeji1)UIPackage.CreateObject("UIDoggame", "yeji1");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
