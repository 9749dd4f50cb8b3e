/*
 * Binds the man11 component, a BangdingComponent subclass, to its movie clip child and its first
 * transition as m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_man11 : BangdingComponent
	{
		public GMovieClip m_n105;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrh4xdd2tm";

		public static UI_man11 CreateInstance()
		{
			return (UI_man11)UIPackage.CreateObject("UIDoggame","man11");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Child 0 must be a movie clip, or the cast throws.
			m_n105 = (GMovieClip)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
