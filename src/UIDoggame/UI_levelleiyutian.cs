/*
 * Binds levelleiyutian's first controller and three children, UI_contentleiyutian, UI_UILevel and
 * UI_block, to public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_levelleiyutian : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentleiyutian m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgr7rn3d2hi";

		public static UI_levelleiyutian CreateInstance()
		{
			return (UI_levelleiyutian)UIPackage.CreateObject("UIDoggame","levelleiyutian");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are read by position; reordering them in the package makes a cast throw.
			m_Content = (UI_contentleiyutian)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
