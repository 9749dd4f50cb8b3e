/*
 * Binds the man_snake component's two image children, by index 0 and 1, to typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_man_snake : GComponent
	{
		public GImage m_n216;
		public GImage m_n217;
		public const string URL = "ui://nttwkbgrq2brd2nk";

		public static UI_man_snake CreateInstance()
		{
			return (UI_man_snake)UIPackage.CreateObject("UIDoggame","man_snake");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// If either child is not an image, the cast throws at construction.
			m_n216 = (GImage)GetChildAt(0);
			m_n217 = (GImage)GetChildAt(1);
		}
	}
}
