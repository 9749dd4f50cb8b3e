/*
 * Binds the man_sleepy component's movie clip and image children to typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_man_sleepy : GComponent
	{
		public GMovieClip m_n0;
		public GImage m_n1;
		public const string URL = "ui://nttwkbgrs4vnd2f5";

		public static UI_man_sleepy CreateInstance()
		{
			return (UI_man_sleepy)UIPackage.CreateObject("UIDoggame","man_sleepy");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// The movie clip must sit at index 0; otherwise the cast throws.
			m_n0 = (GMovieClip)GetChildAt(0);
			m_n1 = (GImage)GetChildAt(1);
		}
	}
}
