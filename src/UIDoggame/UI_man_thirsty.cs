/*
 * Binds the man_thirsty component, a BangdingComponent subclass, to a movie clip, an image and its
 * first transition as m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_man_thirsty : BangdingComponent
	{
		public GMovieClip m_n1;
		public GImage m_n2;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrpdmud2e6";

		public static UI_man_thirsty CreateInstance()
		{
			return (UI_man_thirsty)UIPackage.CreateObject("UIDoggame","man_thirsty");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// The movie clip must stay at index 0 and the image at index 1.
			m_n1 = (GMovieClip)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
			m_selected = GetTransitionAt(0);
		}
	}
}
