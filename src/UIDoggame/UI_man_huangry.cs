/*
 * Binds the man_huangry component, a BangdingComponent subclass, to a movie clip, three images and
 * three transitions.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_man_huangry : BangdingComponent
	{
		public GMovieClip m_n64;
		public GImage m_n65;
		public GImage m_n66;
		public GImage m_n67;
		public Transition m_selected;
		public Transition m_t0;
		public Transition m_t1;
		public const string URL = "ui://nttwkbgrnu0zd28c";

		public static UI_man_huangry CreateInstance()
		{
			return (UI_man_huangry)UIPackage.CreateObject("UIDoggame","man_huangry");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Children are bound by index, so package order must match these casts.
			m_n64 = (GMovieClip)GetChildAt(0);
			m_n65 = (GImage)GetChildAt(1);
			m_n66 = (GImage)GetChildAt(2);
			m_n67 = (GImage)GetChildAt(3);
			// Transitions 0, 1 and 2 map to m_selected, m_t0 and m_t1 in that order.
			m_selected = GetTransitionAt(0);
			m_t0 = GetTransitionAt(1);
			m_t1 = GetTransitionAt(2);
		}
	}
}
