using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yurou1": one image; a click target.
	/// </summary>
	public class UI_yurou1 : BangdingComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqn9zs";

		public static UI_yurou1 CreateInstance()
		{
			return (UI_yurou1)UIPackage.CreateObject("UIDoggame", "yurou1");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
