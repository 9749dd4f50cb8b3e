/*
 * Wraps the "dianchi" item of the UIDoggame package, binding its image child at index 0 to m_n235
 * once the base class has constructed it. The "contentwuxiandian" scene holds two of these.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_dianchi : GComponent
	{
		public GImage m_n235;
		public const string URL = "ui://nttwkbgrnmcbd2le";

		public static UI_dianchi CreateInstance()
		{
			return (UI_dianchi)UIPackage.CreateObject("UIDoggame", "dianchi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n235 = (GImage)GetChildAt(0);
		}
	}
}
