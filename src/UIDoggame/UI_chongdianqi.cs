/*
 * Wraps the package component "chongdianqi". Construction binds the image in child slot 0 and the
 * first transition to public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_chongdianqi : BangdingComponent
	{
		public GImage m_n200;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgre04wd2k8";

		public static UI_chongdianqi CreateInstance()
		{
			return (UI_chongdianqi)UIPackage.CreateObject("UIDoggame", "chongdianqi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n200 = (GImage)GetChildAt(0);
			// This uses the same transition slot 0 binding as the other classes in this document
			// that derive from BangdingComponent.
			m_selected = GetTransitionAt(0);
		}
	}
}
