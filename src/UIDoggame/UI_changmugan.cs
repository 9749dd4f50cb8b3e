/*
 * Wraps the package component "changmugan" and caches its single image child once FairyGUI has
 * built it.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_changmugan : GComponent
	{
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrpdmud2en";

		public static UI_changmugan CreateInstance()
		{
			return (UI_changmugan)UIPackage.CreateObject("UIDoggame", "changmugan");
		}

		public override void ConstructFromXML(XML xml)
		{
			// This call must come first, because it creates the children that GetChildAt reads
			// below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
