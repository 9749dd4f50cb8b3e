/*
 * Wraps the "diaoxiangnv" item of the UIDoggame package as a BangdingComponent subclass, binding
 * image child 0 to m_n262 and transition 0 to m_selected after the base call. The
 * "contentwuxiandian" scene holds two instances.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_diaoxiangnv : BangdingComponent
	{
		public GImage m_n262;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrnmcbd2ln";

		public static UI_diaoxiangnv CreateInstance()
		{
			return (UI_diaoxiangnv)UIPackage.CreateObject("UIDoggame", "diaoxiangnv");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n262 = (GImage)GetChildAt(0);
			// Like the other BangdingComponent items shown, it exposes transition 0 under the name
			// m_selected.
			m_selected = GetTransitionAt(0);
		}
	}
}
