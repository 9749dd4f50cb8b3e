/*
 * Wraps the "diankaibaozi" item of the UIDoggame package. ConstructFromXML lets the base build it,
 * then binds the single GImage at child index 0 to m_n203; no transitions are exposed.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_diankaibaozi : GComponent
	{
		public GImage m_n203;
		public const string URL = "ui://nttwkbgrgfrbd2tj";

		public static UI_diankaibaozi CreateInstance()
		{
			// The cast requires this class to be registered for the item.
			return (UI_diankaibaozi)UIPackage.CreateObject("UIDoggame", "diankaibaozi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n203 = (GImage)GetChildAt(0);
		}
	}
}
