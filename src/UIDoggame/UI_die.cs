/*
 * Wraps the "die" item of the UIDoggame package. After the base constructs it from XML,
 * ConstructFromXML binds its only bound child, the GImage at index 0, to m_n162.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_die : GComponent
	{
		public GImage m_n162;
		public const string URL = "ui://nttwkbgrwptjd2q4";

		public static UI_die CreateInstance()
		{
			// The cast throws if the item is not registered to this class.
			return (UI_die)UIPackage.CreateObject("UIDoggame", "die");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n162 = (GImage)GetChildAt(0);
		}
	}
}
