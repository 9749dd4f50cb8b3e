/*
 * Binds the man_dian component's two image children, by index 0 and 1, to typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_man_dian : GComponent
	{
		public GImage m_n254;
		public GImage m_n255;
		public const string URL = "ui://nttwkbgrnmcbd2la";

		public static UI_man_dian CreateInstance()
		{
			return (UI_man_dian)UIPackage.CreateObject("UIDoggame","man_dian");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// If either child is not an image, the cast throws at construction.
			m_n254 = (GImage)GetChildAt(0);
			m_n255 = (GImage)GetChildAt(1);
		}
	}
}
