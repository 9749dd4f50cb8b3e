using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zhayao": a scene prop made of a single image.
	/// </summary>
	public class UI_zhayao : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqqopd";

		public static UI_zhayao CreateInstance()
		{
			return (UI_zhayao)UIPackage.CreateObject("UIDoggame", "zhayao");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
