/*
 * Binds the liekaidemuxiang component, a BangdingComponent subclass, to its one image and its
 * first transition, held in m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_liekaidemuxiang : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrsiocd2dz";

		public static UI_liekaidemuxiang CreateInstance()
		{
			return (UI_liekaidemuxiang)UIPackage.CreateObject("UIDoggame","liekaidemuxiang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			// Transition 0 is taken by index, whatever its name in the package.
			m_selected = GetTransitionAt(0);
		}
	}
}
