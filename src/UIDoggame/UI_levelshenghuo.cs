/*
 * Binds levelshenghuo's first controller and three children, UI_contentshenghuo, UI_UILevel and
 * UI_block, to public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_levelshenghuo : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentshenghuo m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrm78ud29j";

		public static UI_levelshenghuo CreateInstance()
		{
			return (UI_levelshenghuo)UIPackage.CreateObject("UIDoggame","levelshenghuo");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are read by position; reordering them in the package makes a cast throw.
			m_Content = (UI_contentshenghuo)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
