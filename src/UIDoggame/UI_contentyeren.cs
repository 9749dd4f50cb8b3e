/*
 * Binds the "contentyeren" item of the UIDoggame package to typed fields. After the base class
 * parses the XML, ConstructFromXML stores controller 0, 41 children and 10 transitions in the m_
 * fields by position. The numbers in transition field names are not their indices: m_t5 is the
 * last transition, at index 9, and m_t6 through m_t9 occupy indices 5 to 8. Callers must use the
 * fields rather than assume m_tN equals GetTransitionAt(N).
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_contentyeren : GComponent
	{
		public Controller m_c1;
		public UI_BackGround2 m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n156;
		public UI_sleepdog m_sleepdog;
		public GImage m_n158;
		public GImage m_n161;
		public GImage m_n166;
		public UI_xiangjiaoshu m_xiangjiaoshu;
		public GImage m_n165;
		public UI_caodui1 m_caodui1;
		public GImage m_n171;
		public GImage m_n172;
		public GImage m_n174;
		public UI_xiangjiao m_xiangjiao;
		public UI_caodui2 m_caodui2;
		public UI_ximiedegouhuo m_ximiedegouhuo;
		public GImage m_n159;
		public GImage m_n162;
		public GImage m_n173;
		public UI_fireeffect m_fireeffect;
		public GImage m_n163;
		public UI_yejishiti m_yejishiti;
		public GImage m_n160;
		public UI_yezhu m_yezhu;
		public UI_xiangjiaopi m_xiangjiaopi;
		public UI_man_huangry m_man_huangry;
		public GMovieClip m_n188;
		public UI_man_meet2 m_man_meet2;
		public UI_kaoji m_kaoji;
		public GMovieClip m_n181;
		public GImage m_n167;
		public GImage m_n190;
		public UI_daixuedegutou m_daixuedegutou;
		public UI_tudui m_tudui;
		public GMovieClip m_n193;
		public GImage m_n192;
		public GImage m_n195;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t6;
		public Transition m_t7;
		public Transition m_t8;
		public Transition m_t9;
		/// <summary>
		/// Declared last because it is bound to transition index 9, not index 5.
		/// </summary>
		public Transition m_t5;
		public const string URL = "ui://nttwkbgrwvmdd2fj";

		public static UI_contentyeren CreateInstance()
		{
			// The cast fails unless this class is registered as the extension for the item.
			return (UI_contentyeren)UIPackage.CreateObject("UIDoggame", "contentyeren");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Has to run first, since only then are the children and transitions available to the
			// indexed lookups.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// As in the other scene classes, slots 0 to 5 hold a background, three UI_xianzhi
			// children and two GGraph shapes, in that order.
			m_bg = (UI_BackGround2)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n156 = (GImage)GetChildAt(6);
			m_sleepdog = (UI_sleepdog)GetChildAt(7);
			m_n158 = (GImage)GetChildAt(8);
			m_n161 = (GImage)GetChildAt(9);
			m_n166 = (GImage)GetChildAt(10);
			m_xiangjiaoshu = (UI_xiangjiaoshu)GetChildAt(11);
			m_n165 = (GImage)GetChildAt(12);
			m_caodui1 = (UI_caodui1)GetChildAt(13);
			m_n171 = (GImage)GetChildAt(14);
			m_n172 = (GImage)GetChildAt(15);
			m_n174 = (GImage)GetChildAt(16);
			m_xiangjiao = (UI_xiangjiao)GetChildAt(17);
			m_caodui2 = (UI_caodui2)GetChildAt(18);
			m_ximiedegouhuo = (UI_ximiedegouhuo)GetChildAt(19);
			m_n159 = (GImage)GetChildAt(20);
			m_n162 = (GImage)GetChildAt(21);
			m_n173 = (GImage)GetChildAt(22);
			m_fireeffect = (UI_fireeffect)GetChildAt(23);
			m_n163 = (GImage)GetChildAt(24);
			m_yejishiti = (UI_yejishiti)GetChildAt(25);
			m_n160 = (GImage)GetChildAt(26);
			m_yezhu = (UI_yezhu)GetChildAt(27);
			m_xiangjiaopi = (UI_xiangjiaopi)GetChildAt(28);
			m_man_huangry = (UI_man_huangry)GetChildAt(29);
			m_n188 = (GMovieClip)GetChildAt(30);
			m_man_meet2 = (UI_man_meet2)GetChildAt(31);
			m_kaoji = (UI_kaoji)GetChildAt(32);
			m_n181 = (GMovieClip)GetChildAt(33);
			m_n167 = (GImage)GetChildAt(34);
			m_n190 = (GImage)GetChildAt(35);
			m_daixuedegutou = (UI_daixuedegutou)GetChildAt(36);
			m_tudui = (UI_tudui)GetChildAt(37);
			m_n193 = (GMovieClip)GetChildAt(38);
			m_n192 = (GImage)GetChildAt(39);
			m_n195 = (GImage)GetChildAt(40);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			// The transition at index 5 goes to m_t6. There is no field named m_t5 until index 9,
			// so GetTransitionAt(5) and m_t5 are different transitions.
			m_t6 = GetTransitionAt(5);
			m_t7 = GetTransitionAt(6);
			m_t8 = GetTransitionAt(7);
			m_t9 = GetTransitionAt(8);
			// Example: m_t5.Play() plays the tenth transition in the item, the one at index 9.
			m_t5 = GetTransitionAt(9);
		}
	}
}
