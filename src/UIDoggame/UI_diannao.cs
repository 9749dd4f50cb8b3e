/*
 * Wraps the "diannao" item of the UIDoggame package as a BangdingComponent subclass.
 * ConstructFromXML calls the base first, then binds image child 0 to m_n201 and transition 0 to
 * m_selected.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_diannao : BangdingComponent
	{
		public GImage m_n201;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgre04wd2kk";

		public static UI_diannao CreateInstance()
		{
			return (UI_diannao)UIPackage.CreateObject("UIDoggame", "diannao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n201 = (GImage)GetChildAt(0);
			// Throws or binds wrongly if the item has no transition at index 0.
			m_selected = GetTransitionAt(0);
		}
	}
}
