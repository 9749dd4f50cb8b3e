/*
 * Binds the mugan component, a BangdingComponent subclass, to its one image and its first
 * transition as m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_mugan : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrpdmud2em";

		public static UI_mugan CreateInstance()
		{
			return (UI_mugan)UIPackage.CreateObject("UIDoggame","mugan");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Child 0 must be an image, or the cast throws.
			m_n0 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
