/*
 * Wraps the package component "chanzi" in a typed class that holds its one image child.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_chanzi : GComponent
	{
		public GImage m_n211;
		public const string URL = "ui://nttwkbgrq2brd2ng";

		public static UI_chanzi CreateInstance()
		{
			// The package name and component name must match the exported package, or the object
			// is not created as this type.
			return (UI_chanzi)UIPackage.CreateObject("UIDoggame", "chanzi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n211 = (GImage)GetChildAt(0);
		}
	}
}
