/*
 * Binds levelyeren's first controller and three children, UI_contentyeren, UI_UILevel and
 * UI_block, to public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_levelyeren : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentyeren m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrwvmdd2fk";

		public static UI_levelyeren CreateInstance()
		{
			return (UI_levelyeren)UIPackage.CreateObject("UIDoggame","levelyeren");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are read by position; reordering them in the package makes a cast throw.
			m_Content = (UI_contentyeren)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
