/*
 * Binds the mugun component's single image child to m_n96.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_mugun : GComponent
	{
		public GImage m_n96;
		public const string URL = "ui://nttwkbgrh3y8d2ms";

		public static UI_mugun CreateInstance()
		{
			return (UI_mugun)UIPackage.CreateObject("UIDoggame","mugun");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Child 0 must be an image, or the cast throws at construction.
			m_n96 = (GImage)GetChildAt(0);
		}
	}
}
