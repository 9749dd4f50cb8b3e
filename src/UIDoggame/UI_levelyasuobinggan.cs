/*
 * Binds levelyasuobinggan's first controller and three children, UI_contentyasuobinggan,
 * UI_UILevel and UI_block, to public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_levelyasuobinggan : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentyasuobinggan m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgriqb0vw";

		public static UI_levelyasuobinggan CreateInstance()
		{
			return (UI_levelyasuobinggan)UIPackage.CreateObject("UIDoggame","levelyasuobinggan");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are read by position; reordering them in the package makes a cast throw at
			// construction.
			m_Content = (UI_contentyasuobinggan)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
