/*
 * Wraps the package component "changmugan1" and binds its single image child by position.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_changmugan1 : GComponent
	{
		public GImage m_n234;
		public const string URL = "ui://nttwkbgr7rn3d2hw";

		public static UI_changmugan1 CreateInstance()
		{
			return (UI_changmugan1)UIPackage.CreateObject("UIDoggame", "changmugan1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// The binding is by slot index, not by name, so moving this image in the layout
			// changes what this field holds.
			m_n234 = (GImage)GetChildAt(0);
		}
	}
}
