/*
 * Binds the ximiedegouhuo1 item's image and transition by index, like UI_ximiedegouhuo, but it
 * derives from plain GComponent rather than BangdingComponent.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_ximiedegouhuo1 : GComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrnmcbd2m6";

		public static UI_ximiedegouhuo1 CreateInstance()
		{
			return (UI_ximiedegouhuo1)UIPackage.CreateObject("UIDoggame", "ximiedegouhuo1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
