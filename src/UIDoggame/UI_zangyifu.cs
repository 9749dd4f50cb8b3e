using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zangyifu": a scene prop made of a single image.
	/// </summary>
	public class UI_zangyifu : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqsf3f";

		public static UI_zangyifu CreateInstance()
		{
			return (UI_zangyifu)UIPackage.CreateObject("UIDoggame", "zangyifu");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
