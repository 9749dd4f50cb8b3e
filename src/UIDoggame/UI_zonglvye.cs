using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zonglvye": a scene prop made of a single image.
	/// </summary>
	public class UI_zonglvye : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqucqm";

		public static UI_zonglvye CreateInstance()
		{
			return (UI_zonglvye)UIPackage.CreateObject("UIDoggame", "zonglvye");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
