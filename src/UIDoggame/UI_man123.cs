/*
 * Binds the man123 component to its single image child and its first transition, exposed as
 * m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_man123 : GComponent
	{
		public GImage m_n82;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrdqtxd2mz";

		public static UI_man123 CreateInstance()
		{
			return (UI_man123)UIPackage.CreateObject("UIDoggame","man123");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Child 0 must be an image, or the cast throws.
			m_n82 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
