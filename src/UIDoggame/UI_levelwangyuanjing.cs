/*
 * Binds levelwangyuanjing's first controller and three children, UI_contentwangyuanjing,
 * UI_UILevel and UI_block, to public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_levelwangyuanjing : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentwangyuanjing m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrp5xtd2po";

		public static UI_levelwangyuanjing CreateInstance()
		{
			return (UI_levelwangyuanjing)UIPackage.CreateObject("UIDoggame","levelwangyuanjing");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are read by position; reordering them in the package makes a cast throw at
			// construction.
			m_Content = (UI_contentwangyuanjing)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
