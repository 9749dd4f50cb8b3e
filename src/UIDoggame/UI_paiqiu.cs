/*
 * Binds the paiqiu component's single image child to m_n0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_paiqiu : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgridn4d2pp";

		public static UI_paiqiu CreateInstance()
		{
			return (UI_paiqiu)UIPackage.CreateObject("UIDoggame","paiqiu");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Child 0 must be an image, or the cast throws at construction.
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
