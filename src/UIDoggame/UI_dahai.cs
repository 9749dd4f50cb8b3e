/*
 * Wraps the "dahai" item of the UIDoggame package as a BangdingComponent subclass. Once the base
 * has built it, ConstructFromXML binds its single image, child 0, and its transition 0, named
 * m_selected.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_dahai : BangdingComponent
	{
		public GImage m_n1;
		/// <summary>
		/// Bound to transition index 0. Playing it is left to callers; nothing in this class starts
		/// it.
		/// </summary>
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrnysmd2f2";

		public static UI_dahai CreateInstance()
		{
			return (UI_dahai)UIPackage.CreateObject("UIDoggame", "dahai");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n1 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
