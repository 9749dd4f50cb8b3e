/*
 * Binds leveltuzhizhadan's first controller and three children, UI_contenttuzhizhadan, UI_UILevel
 * and UI_block, to public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_leveltuzhizhadan : GComponent
	{
		public Controller m_sceneChange;
		public UI_contenttuzhizhadan m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgre1vvd2o8";

		public static UI_leveltuzhizhadan CreateInstance()
		{
			return (UI_leveltuzhizhadan)UIPackage.CreateObject("UIDoggame","leveltuzhizhadan");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are read by position; reordering them in the package makes a cast throw at
			// construction.
			m_Content = (UI_contenttuzhizhadan)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
