/*
 * Hint panel with three tip buttons whose enabled state follows how many tips the current level
 * has unlocked. Init only calls updateQuestionButtons, which takes the level key from the active
 * scene name and asks DataController.getLevelTipsState for the state.
 */
using FairyGUI;
using System;
using UnityEngine.SceneManagement;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UIQuestion : GComponent
	{
		public GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public GImage m_n60;
		public GImage m_n61;
		public UI_Button m_btnTip01;
		public GTextField m_n43;
		public GImage m_n63;
		public UI_Button m_btnTip02;
		public GTextField m_n46;
		public GImage m_n64;
		public UI_Button m_btnTip03;
		public GTextField m_n49;
		public UI_Button m_btnClose;
		public GGroup m_n52;
		public const string URL = "ui://nttwkbgrlebote";

		public void Init()
		{
			this.updateQuestionButtons();
		}

		public void updateQuestionButtons()
		{
			// The key is the text between the first and second underscore of the scene name, e.g.
			// "a_b_c" gives "b"; a name without an underscore throws IndexOutOfRangeException.
			int state = DataController.inst.getLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1]);
			string unlockedText = "已解锁";
			// State n enables buttons 1 to n+1, up to three, and labels tips 1 to n as unlocked;
			// for example, 1 enables two buttons and labels the first. Any other value leaves the
			// buttons as the package built them, and no label is reset to its earlier text.
			switch (state)
			{
				case 0:
					m_btnTip01.touchable = true;
					m_btnTip01.grayed = false;
					m_btnTip02.touchable = false;
					m_btnTip02.grayed = true;
					m_btnTip03.touchable = false;
					m_btnTip03.grayed = true;
					break;
				case 1:
					m_btnTip01.touchable = true;
					m_btnTip01.grayed = false;
					m_n43.text = unlockedText;
					m_btnTip02.touchable = true;
					m_btnTip02.grayed = false;
					m_btnTip03.touchable = false;
					m_btnTip03.grayed = true;
					break;
				case 2:
					m_btnTip01.touchable = true;
					m_btnTip01.grayed = false;
					m_n43.text = unlockedText;
					m_btnTip02.touchable = true;
					m_btnTip02.grayed = false;
					m_n46.text = unlockedText;
					m_btnTip03.touchable = true;
					m_btnTip03.grayed = false;
					break;
				case 3:
					m_btnTip01.touchable = true;
					m_btnTip01.grayed = false;
					m_n43.text = unlockedText;
					m_btnTip02.touchable = true;
					m_btnTip02.grayed = false;
					m_n46.text = unlockedText;
					m_btnTip03.touchable = true;
					m_btnTip03.grayed = false;
					m_n49.text = unlockedText;
					break;
			}
		}

		public static UI_UIQuestion CreateInstance()
		{
			return (UI_UIQuestion)UIPackage.CreateObject("UIDoggame","UIQuestion");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n27 = (GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n60 = (GImage)GetChildAt(2);
			m_n61 = (GImage)GetChildAt(3);
			m_btnTip01 = (UI_Button)GetChildAt(4);
			m_n43 = (GTextField)GetChildAt(5);
			m_n63 = (GImage)GetChildAt(6);
			m_btnTip02 = (UI_Button)GetChildAt(7);
			m_n46 = (GTextField)GetChildAt(8);
			m_n64 = (GImage)GetChildAt(9);
			m_btnTip03 = (UI_Button)GetChildAt(10);
			m_n49 = (GTextField)GetChildAt(11);
			m_btnClose = (UI_Button)GetChildAt(12);
			m_n52 = (GGroup)GetChildAt(13);
		}
	}
}
