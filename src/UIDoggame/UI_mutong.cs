/*
 * Binds the mutong component's two images and its first transition, exposed as m_selected, to
 * typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_mutong : GComponent
	{
		public GImage m_n163;
		public GImage m_n164;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgre1vvd2p3";

		public static UI_mutong CreateInstance()
		{
			return (UI_mutong)UIPackage.CreateObject("UIDoggame","mutong");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Images are bound by index 0 and 1; reordering them in the package swaps the fields.
			m_n163 = (GImage)GetChildAt(0);
			m_n164 = (GImage)GetChildAt(1);
			m_selected = GetTransitionAt(0);
		}
	}
}
