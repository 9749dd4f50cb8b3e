/*
 * Wraps the package component "chongzi" and exposes the image in its first child slot.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_chongzi : GComponent
	{
		public GImage m_n194;
		public const string URL = "ui://nttwkbgrse3ud2h0";

		public static UI_chongzi CreateInstance()
		{
			return (UI_chongzi)UIPackage.CreateObject("UIDoggame", "chongzi");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call builds the display children from XML. The index lookup below depends
			// on it.
			base.ConstructFromXML(xml);

			m_n194 = (GImage)GetChildAt(0);
		}
	}
}
