/*
 * Wraps the package component "caomao" in a typed class whose only bound part is one image child.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_caomao : GComponent
	{
		public GImage m_n97;
		public const string URL = "ui://nttwkbgrfw3rd2mr";

		public static UI_caomao CreateInstance()
		{
			return (UI_caomao)UIPackage.CreateObject("UIDoggame", "caomao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Child slot 0 must be an image. If the layout changes so that it is not, this cast
			// throws.
			m_n97 = (GImage)GetChildAt(0);
		}
	}
}
