/*
 * Binds the mask component's single image child to m_n1.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_mask : GComponent
	{
		public GImage m_n1;
		public const string URL = "ui://nttwkbgridn4d2pt";

		public static UI_mask CreateInstance()
		{
			return (UI_mask)UIPackage.CreateObject("UIDoggame","mask");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Child 0 must be an image, or the cast throws at construction.
			m_n1 = (GImage)GetChildAt(0);
		}
	}
}
