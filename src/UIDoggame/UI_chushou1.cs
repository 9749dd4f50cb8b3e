/*
 * Wraps the package component "chushou1". Construction binds its first controller, an image in
 * child slot 0 and a movie clip in child slot 1.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_chushou1 : GComponent
	{
		public Controller m_c1;
		public GImage m_n180;
		public GMovieClip m_n181;
		public const string URL = "ui://nttwkbgrwptjd2r5";

		public static UI_chushou1 CreateInstance()
		{
			return (UI_chushou1)UIPackage.CreateObject("UIDoggame", "chushou1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Controllers have their own index list, separate from children. Slot 0 is the only
			// controller bound here.
			m_c1 = GetControllerAt(0);
			m_n180 = (GImage)GetChildAt(0);
			// Child slot 1 must be a movie clip. A layout that reorders these two children breaks
			// both casts.
			m_n181 = (GMovieClip)GetChildAt(1);
		}
	}
}
