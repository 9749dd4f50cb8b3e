/*
 * Gives game code typed access to the parts of the UIMain component in the UIDoggame FairyGUI
 * package. CreateInstance asks UIPackage to build the component, and FairyGUI calls
 * ConstructFromXML during that build. ConstructFromXML lets the base class create the children,
 * one controller and two transitions, then assigns every field by its position in those lists. The
 * fields are usable only after construction has finished.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UIMain : GComponent
	{
		public Controller m_c1;
		public GImage m_imgBackGround;
		public UI_man_look m_n144;
		public UI_bird_fly m_n146;
		public GImage m_n153;
		public GImage m_n154;
		public UI_xianzhi m_xianzhi1;
		public UI_xianzhi m_xianzhi2;
		public UI_xianzhi m_xianzhi3;
		public GGraph m_n84;
		public GGraph m_n85;
		public UI_Button m_btnAchieve;
		public UI_Button m_btnSetting;
		public UI_Button m_btnStart;
		public GImage m_n82;
		public UI_Button m_btnHowToPlay;
		public UI_Button m_btnShop;
		public UI_Button m_btnAbout;
		public UI_RedPointTip m_RedPointTip;
		public GGraph m_n157;
		public GGroup m_left;
		public GImage m_n136;
		public GImage m_n150;
		public UI_Button m_btnReturn1;
		public UI_Button m_btnStartChapter1;
		public UI_Button m_btnStartChapter2;
		public GImage m_n149;
		public GGroup m_middle;
		public GImage m_n132;
		public GImage m_n152;
		public GImage m_n151;
		public GList m_glistLevels;
		public GList m_glistLevels2;
		public UI_Button m_btnReturn2;
		public GGroup m_right;
		public UI_bird_fly m_n147;
		public UI_TiliPanel m_n155;
		public UI_Guide m_n156;
		public GImage m_n158;
		public GImage m_n159;
		public Transition m_t0;
		public Transition m_t1;
		public const string URL = "ui://nttwkbgrtg30sb";

		public static UI_UIMain CreateInstance()
		{
			// The cast holds only when this class is registered as the extension type of the
			// UIMain item; otherwise CreateObject builds a plain GComponent and the cast throws
			// InvalidCastException.
			return (UI_UIMain)UIPackage.CreateObject("UIDoggame", "UIMain");
		}

		public override void ConstructFromXML(XML xml)
		{
			// This call must come first, because it creates the children, controllers and
			// transitions that the index lookups below read.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Children are bound by display-list position, not by name, so editing the layout
			// shifts every later index. For example, inserting one object before the settings
			// button at 11 would move that button to 12. m_btnStart would then bind it, and the
			// cast would pass because both are UI_Button.
			m_imgBackGround = (GImage)GetChildAt(0);
			m_n144 = (UI_man_look)GetChildAt(1);
			m_n146 = (UI_bird_fly)GetChildAt(2);
			m_n153 = (GImage)GetChildAt(3);
			m_n154 = (GImage)GetChildAt(4);
			m_xianzhi1 = (UI_xianzhi)GetChildAt(5);
			m_xianzhi2 = (UI_xianzhi)GetChildAt(6);
			m_xianzhi3 = (UI_xianzhi)GetChildAt(7);
			m_n84 = (GGraph)GetChildAt(8);
			m_n85 = (GGraph)GetChildAt(9);
			m_btnAchieve = (UI_Button)GetChildAt(10);
			m_btnSetting = (UI_Button)GetChildAt(11);
			m_btnStart = (UI_Button)GetChildAt(12);
			m_n82 = (GImage)GetChildAt(13);
			m_btnHowToPlay = (UI_Button)GetChildAt(14);
			m_btnShop = (UI_Button)GetChildAt(15);
			m_btnAbout = (UI_Button)GetChildAt(16);
			m_RedPointTip = (UI_RedPointTip)GetChildAt(17);
			m_n157 = (GGraph)GetChildAt(18);
			// The groups m_left, m_middle and m_right occupy child indexes 19, 26 and 33 like any
			// other child, so they count when working out positions.
			m_left = (GGroup)GetChildAt(19);
			m_n136 = (GImage)GetChildAt(20);
			m_n150 = (GImage)GetChildAt(21);
			m_btnReturn1 = (UI_Button)GetChildAt(22);
			m_btnStartChapter1 = (UI_Button)GetChildAt(23);
			m_btnStartChapter2 = (UI_Button)GetChildAt(24);
			m_n149 = (GImage)GetChildAt(25);
			m_middle = (GGroup)GetChildAt(26);
			m_n132 = (GImage)GetChildAt(27);
			m_n152 = (GImage)GetChildAt(28);
			m_n151 = (GImage)GetChildAt(29);
			// Both level lists are GList, so swapping them in the editor would swap the fields
			// without any cast error.
			m_glistLevels = (GList)GetChildAt(30);
			m_glistLevels2 = (GList)GetChildAt(31);
			m_btnReturn2 = (UI_Button)GetChildAt(32);
			m_right = (GGroup)GetChildAt(33);
			m_n147 = (UI_bird_fly)GetChildAt(34);
			m_n155 = (UI_TiliPanel)GetChildAt(35);
			m_n156 = (UI_Guide)GetChildAt(36);
			m_n158 = (GImage)GetChildAt(37);
			m_n159 = (GImage)GetChildAt(38);
			// Transitions have their own index sequence, separate from children and controllers.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
		}
	}
}
