/*
 * Binds levelufo's first controller and three children, UI_contentufo, UI_UILevel and UI_block, to
 * public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_levelufo : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentufo m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrse3ud2gy";

		public static UI_levelufo CreateInstance()
		{
			return (UI_levelufo)UIPackage.CreateObject("UIDoggame","levelufo");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are read by position; reordering them in the package makes a cast throw.
			m_Content = (UI_contentufo)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
