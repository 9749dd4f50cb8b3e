/*
 * Binds the man_look component's two images and its first transition, stored as m_t0, to typed
 * fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_man_look : GComponent
	{
		public GImage m_n144;
		public GImage m_n145;
		public Transition m_t0;
		public const string URL = "ui://nttwkbgrfpa1d282";

		public static UI_man_look CreateInstance()
		{
			return (UI_man_look)UIPackage.CreateObject("UIDoggame","man_look");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Both images are taken by index, so their package order must stay fixed.
			m_n144 = (GImage)GetChildAt(0);
			m_n145 = (GImage)GetChildAt(1);
			m_t0 = GetTransitionAt(0);
		}
	}
}
