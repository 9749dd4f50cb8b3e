/*
 * Binds the man_meet2 component, a BangdingComponent subclass, to its two images and its first
 * transition as m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_man_meet2 : BangdingComponent
	{
		public GImage m_n178;
		public GImage m_n179;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgryilmd2g0";

		public static UI_man_meet2 CreateInstance()
		{
			return (UI_man_meet2)UIPackage.CreateObject("UIDoggame","man_meet2");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Images are bound by index 0 and 1; reordering them swaps the fields.
			m_n178 = (GImage)GetChildAt(0);
			m_n179 = (GImage)GetChildAt(1);
			m_selected = GetTransitionAt(0);
		}
	}
}
