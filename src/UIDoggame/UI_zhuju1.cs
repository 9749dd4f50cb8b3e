using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zhuju1": a scene prop made of a single image.
	/// </summary>
	public class UI_zhuju1 : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzq0lhj";

		public static UI_zhuju1 CreateInstance()
		{
			return (UI_zhuju1)UIPackage.CreateObject("UIDoggame", "zhuju1");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
