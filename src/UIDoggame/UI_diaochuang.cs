/*
 * Wraps the "diaochuang" item of the UIDoggame package as a BangdingComponent subclass. After the
 * base parses the XML, ConstructFromXML binds child 0 as the image m_n147 and transition 0 as
 * m_selected.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_diaochuang : BangdingComponent
	{
		public GImage m_n147;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrtp9hd2fe";

		public static UI_diaochuang CreateInstance()
		{
			return (UI_diaochuang)UIPackage.CreateObject("UIDoggame", "diaochuang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n147 = (GImage)GetChildAt(0);
			// Only the first transition is exposed; any later ones stay reachable only through
			// GetTransitionAt.
			m_selected = GetTransitionAt(0);
		}
	}
}
