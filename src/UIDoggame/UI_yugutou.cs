using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yugutou": a scene prop made of a single image.
	/// </summary>
	public class UI_yugutou : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrzqyz8m";

		public static UI_yugutou CreateInstance()
		{
			return (UI_yugutou)UIPackage.CreateObject("UIDoggame", "yugutou");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
