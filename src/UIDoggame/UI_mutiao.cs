/*
 * Binds the mutiao component, a BangdingComponent subclass, to its one image and its first
 * transition as m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_mutiao : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrsiocd2du";

		public static UI_mutiao CreateInstance()
		{
			return (UI_mutiao)UIPackage.CreateObject("UIDoggame","mutiao");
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
