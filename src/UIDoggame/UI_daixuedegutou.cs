/*
 * Wraps the "daixuedegutou" item of the UIDoggame package. Once the base class has built it,
 * ConstructFromXML binds its one GImage at child index 0 to m_n191; the item has no controllers or
 * transitions bound.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_daixuedegutou : GComponent
	{
		public GImage m_n191;
		public const string URL = "ui://nttwkbgryilmd2fz";

		public static UI_daixuedegutou CreateInstance()
		{
			// The cast throws unless this class is the registered extension.
			return (UI_daixuedegutou)UIPackage.CreateObject("UIDoggame", "daixuedegutou");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n191 = (GImage)GetChildAt(0);
		}
	}
}
