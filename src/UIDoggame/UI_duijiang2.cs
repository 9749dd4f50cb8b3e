/*
 * Wraps the "duijiang2" item of the UIDoggame package as a BangdingComponent subclass.
 * ConstructFromXML calls the base first, then binds image child 0 to m_n267 and transition 0 to
 * m_selected. The "contentwuxiandian" scene holds three of these, as m_dui1 to m_dui3.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_duijiang2 : BangdingComponent
	{
		public GImage m_n267;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrnmcbd2ll";

		public static UI_duijiang2 CreateInstance()
		{
			return (UI_duijiang2)UIPackage.CreateObject("UIDoggame", "duijiang2");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n267 = (GImage)GetChildAt(0);
			// Depends on the item defining at least one transition, because index 0 is read
			// without a check.
			m_selected = GetTransitionAt(0);
		}
	}
}
