/*
 * Binds levelkaoyudaren's first controller and three children, UI_contentkaoyudaren, UI_UILevel
 * and UI_block, to public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_levelkaoyudaren : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentkaoyudaren m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrnmcbd2ls";

		public static UI_levelkaoyudaren CreateInstance()
		{
			return (UI_levelkaoyudaren)UIPackage.CreateObject("UIDoggame","levelkaoyudaren");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are read by position; reordering them in the package makes a cast throw.
			m_Content = (UI_contentkaoyudaren)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
