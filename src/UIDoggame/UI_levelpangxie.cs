/*
 * Binds levelpangxie's first controller and three children, UI_contentpangxie, UI_UILevel and
 * UI_block, to public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_levelpangxie : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentpangxie m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrsiocd2ds";

		public static UI_levelpangxie CreateInstance()
		{
			return (UI_levelpangxie)UIPackage.CreateObject("UIDoggame","levelpangxie");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are read by position; reordering them in the package makes a cast throw.
			m_Content = (UI_contentpangxie)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
