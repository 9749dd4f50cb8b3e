/*
 * Wraps the "diaoxiangnan" item of the UIDoggame package as a BangdingComponent subclass, binding
 * image child 0 and transition 0 (m_selected) after the base has built the children. The
 * "contentwuxiandian" scene holds two of these.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_diaoxiangnan : BangdingComponent
	{
		public GImage m_n236;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrnmcbd2lm";

		public static UI_diaoxiangnan CreateInstance()
		{
			// The cast fails unless this class is registered as the item's extension.
			return (UI_diaoxiangnan)UIPackage.CreateObject("UIDoggame", "diaoxiangnan");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n236 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
