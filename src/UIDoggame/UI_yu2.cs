using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yu2": a scene prop made of a single image.
	/// </summary>
	public class UI_yu2 : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqno3y";

		public static UI_yu2 CreateInstance()
		{
			return (UI_yu2)UIPackage.CreateObject("UIDoggame", "yu2");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
