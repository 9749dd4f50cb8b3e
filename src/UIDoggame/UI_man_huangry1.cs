/*
 * Binds the man_huangry1 component, a BangdingComponent subclass, to a movie clip, an image and
 * its first transition as m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_man_huangry1 : BangdingComponent
	{
		public GMovieClip m_n152;
		public GImage m_n153;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrhxlzd2g5";

		public static UI_man_huangry1 CreateInstance()
		{
			return (UI_man_huangry1)UIPackage.CreateObject("UIDoggame","man_huangry1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// The movie clip must stay at index 0 and the image at index 1.
			m_n152 = (GMovieClip)GetChildAt(0);
			m_n153 = (GImage)GetChildAt(1);
			m_selected = GetTransitionAt(0);
		}
	}
}
