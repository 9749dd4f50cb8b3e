/*
 * Binds the "contentyezi" item of the UIDoggame package, the largest scene shown here, to typed
 * fields. ConstructFromXML first lets the base class build the object from XML, then stores
 * controller 0, 54 children (indices 0 to 53) and 16 transitions in the m_ fields by position.
 * Several child types also appear in the "contentyasuobinggan" scene, including UI_woodbox,
 * UI_yasuobinggan, UI_axe and UI_stone, but here they sit one slot earlier. Field names for
 * transitions skip numbers, so a field's name is not its index.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_contentyezi : GComponent
	{
		public Controller m_c1;
		/// <summary>
		/// Slot 0 in this scene is a UI_BackGround3; other scenes use UI_BackGround or
		/// UI_BackGround2 at the same slot.
		/// </summary>
		public UI_BackGround3 m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_woodbox m_woodbox;
		public GImage m_n69;
		public UI_yasuobinggan m_yasuobinggan;
		public GImage m_n68;
		public GImage m_n66;
		public UI_man_huangry m_man_huangry;
		public UI_axe m_axe;
		public UI_stone m_stone;
		public GImage m_n72;
		public GImage m_n73;
		public GImage m_n75;
		public GImage m_n77;
		public GMovieClip m_n80;
		public GImage m_n87;
		public GMovieClip m_n79;
		public GMovieClip m_n81;
		public GMovieClip m_n82;
		public GMovieClip m_n83;
		public UI_siyu m_siyu;
		public UI_kaoyu m_kaoyu;
		public UI_chaidui m_chaidui;
		public GMovieClip m_n89;
		public GImage m_n91;
		public GImage m_n94;
		public GImage m_n95;
		public GImage m_n96;
		public UI_man_thirsty m_man_thirsty;
		public UI_mutiao m_mutiao1;
		public UI_mutiao m_mutiao2;
		public UI_mutiao m_mutiao3;
		public UI_kongshuiping m_kongshuiping;
		public UI_mugan m_mugan;
		public UI_changmugan m_changmugan;
		public UI_zonglvye m_zonglvye;
		public UI_yezishu m_yezishu;
		public GImage m_n138;
		public UI_yezi m_yezi;
		/// <summary>
		/// One of the few plain GImage children given a name instead of an m_nNNN field.
		/// </summary>
		public GImage m_muzhi;
		public GImage m_n99;
		public GImage m_n100;
		public GImage m_n123;
		public GImage m_n124;
		public GImage m_n125;
		public GImage m_n93;
		public GMovieClip m_n128;
		public UI_dahai m_dahai;
		public GImage m_n115;
		public UI_shuiping m_shuiping;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		public Transition m_t6;
		public Transition m_t7;
		public Transition m_t8;
		public Transition m_t9;
		public Transition m_t10;
		public Transition m_t11;
		public Transition m_t12;
		/// <summary>
		/// Transition field names jump from m_t12 to m_t15: m_t15 through m_t17 map to indices 13
		/// to 15, and there are no m_t13 or m_t14 fields.
		/// </summary>
		public Transition m_t15;
		public Transition m_t16;
		public Transition m_t17;
		public const string URL = "ui://nttwkbgrpdmud2e4";

		public static UI_contentyezi CreateInstance()
		{
			// The cast throws if the item is not registered to this class.
			return (UI_contentyezi)UIPackage.CreateObject("UIDoggame", "contentyezi");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the lookups, because the children and transitions come into existence
			// during the base call.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_bg = (UI_BackGround3)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			// Compared with the "contentyasuobinggan" scene, every child from UI_woodbox on is one
			// index lower, because this scene has no GImage at index 6.
			m_woodbox = (UI_woodbox)GetChildAt(6);
			m_n69 = (GImage)GetChildAt(7);
			m_yasuobinggan = (UI_yasuobinggan)GetChildAt(8);
			m_n68 = (GImage)GetChildAt(9);
			m_n66 = (GImage)GetChildAt(10);
			m_man_huangry = (UI_man_huangry)GetChildAt(11);
			m_axe = (UI_axe)GetChildAt(12);
			m_stone = (UI_stone)GetChildAt(13);
			m_n72 = (GImage)GetChildAt(14);
			m_n73 = (GImage)GetChildAt(15);
			m_n75 = (GImage)GetChildAt(16);
			m_n77 = (GImage)GetChildAt(17);
			m_n80 = (GMovieClip)GetChildAt(18);
			m_n87 = (GImage)GetChildAt(19);
			m_n79 = (GMovieClip)GetChildAt(20);
			m_n81 = (GMovieClip)GetChildAt(21);
			m_n82 = (GMovieClip)GetChildAt(22);
			m_n83 = (GMovieClip)GetChildAt(23);
			m_siyu = (UI_siyu)GetChildAt(24);
			m_kaoyu = (UI_kaoyu)GetChildAt(25);
			m_chaidui = (UI_chaidui)GetChildAt(26);
			m_n89 = (GMovieClip)GetChildAt(27);
			m_n91 = (GImage)GetChildAt(28);
			m_n94 = (GImage)GetChildAt(29);
			m_n95 = (GImage)GetChildAt(30);
			m_n96 = (GImage)GetChildAt(31);
			m_man_thirsty = (UI_man_thirsty)GetChildAt(32);
			m_mutiao1 = (UI_mutiao)GetChildAt(33);
			m_mutiao2 = (UI_mutiao)GetChildAt(34);
			m_mutiao3 = (UI_mutiao)GetChildAt(35);
			m_kongshuiping = (UI_kongshuiping)GetChildAt(36);
			m_mugan = (UI_mugan)GetChildAt(37);
			m_changmugan = (UI_changmugan)GetChildAt(38);
			m_zonglvye = (UI_zonglvye)GetChildAt(39);
			m_yezishu = (UI_yezishu)GetChildAt(40);
			m_n138 = (GImage)GetChildAt(41);
			m_yezi = (UI_yezi)GetChildAt(42);
			// A mismatch in any of these 54 casts throws, which aborts the rest of the bindings,
			// so later fields stay null.
			m_muzhi = (GImage)GetChildAt(43);
			m_n99 = (GImage)GetChildAt(44);
			m_n100 = (GImage)GetChildAt(45);
			m_n123 = (GImage)GetChildAt(46);
			m_n124 = (GImage)GetChildAt(47);
			m_n125 = (GImage)GetChildAt(48);
			m_n93 = (GImage)GetChildAt(49);
			m_n128 = (GMovieClip)GetChildAt(50);
			m_dahai = (UI_dahai)GetChildAt(51);
			m_n115 = (GImage)GetChildAt(52);
			m_shuiping = (UI_shuiping)GetChildAt(53);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
			m_t6 = GetTransitionAt(6);
			m_t7 = GetTransitionAt(7);
			m_t8 = GetTransitionAt(8);
			m_t9 = GetTransitionAt(9);
			m_t10 = GetTransitionAt(10);
			m_t11 = GetTransitionAt(11);
			m_t12 = GetTransitionAt(12);
			// Indices stay consecutive while names do not: index 13 goes to m_t15.
			m_t15 = GetTransitionAt(13);
			m_t16 = GetTransitionAt(14);
			// The final transition, index 15, is exposed as m_t17.
			m_t17 = GetTransitionAt(15);
		}
	}
}
