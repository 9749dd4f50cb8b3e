/*
 * Binds the nokia component, a BangdingComponent subclass, to its one image and its first
 * transition as m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_nokia : BangdingComponent
	{
		public GImage m_n199;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrtpsyd2nc";

		public static UI_nokia CreateInstance()
		{
			return (UI_nokia)UIPackage.CreateObject("UIDoggame","nokia");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Child 0 must be an image, or the cast throws.
			m_n199 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
