/*
 * Binds the pa component's single image child to m_n0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_pa : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrsiocd2dw";

		public static UI_pa CreateInstance()
		{
			return (UI_pa)UIPackage.CreateObject("UIDoggame","pa");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Child 0 must be an image, or the cast throws at construction.
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
