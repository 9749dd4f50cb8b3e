/*
 * Wraps the package component "chaidui". When the component is built from XML, its image child and
 * its first transition are both cached in public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_chaidui : BangdingComponent
	{
		public GImage m_n76;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrje2wd2do";

		public static UI_chaidui CreateInstance()
		{
			return (UI_chaidui)UIPackage.CreateObject("UIDoggame", "chaidui");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n76 = (GImage)GetChildAt(0);
			// Transitions are numbered apart from children, so index 0 here is the first
			// transition and not the image above.
			m_selected = GetTransitionAt(0);
		}
	}
}
