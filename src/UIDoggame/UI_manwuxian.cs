/*
 * Binds the manwuxian component's two image children to typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_manwuxian : GComponent
	{
		public GImage m_n253;
		public GImage m_n252;
		public const string URL = "ui://nttwkbgrnmcbd2lg";

		public static UI_manwuxian CreateInstance()
		{
			return (UI_manwuxian)UIPackage.CreateObject("UIDoggame","manwuxian");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Field names run opposite to child order: m_n253 is child 0 and m_n252 child 1.
			m_n253 = (GImage)GetChildAt(0);
			m_n252 = (GImage)GetChildAt(1);
		}
	}
}
