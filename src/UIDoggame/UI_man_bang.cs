/*
 * Binds the man_bang component, a BangdingComponent subclass, to its single image child and its
 * first transition as m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_man_bang : BangdingComponent
	{
		public GImage m_n209;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrse3ud2gz";

		public static UI_man_bang CreateInstance()
		{
			return (UI_man_bang)UIPackage.CreateObject("UIDoggame","man_bang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Child 0 must be an image, or the cast throws.
			m_n209 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
