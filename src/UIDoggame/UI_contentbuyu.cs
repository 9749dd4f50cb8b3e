/*
 * Wraps the scene component "contentbuyu". CreateInstance gets it from the package.
 * ConstructFromXML then caches one controller, 40 children (slots 0 to 39) and ten transitions in
 * public fields, each read by its index after the base class builds them. Field order has to
 * follow the layout's child order, and a child of a different type makes its cast throw. The child
 * names in this class do not follow their slots, so a field can only be checked by reading its
 * index in ConstructFromXML.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentbuyu : GComponent
	{
		public Controller m_c1;
		public UI_BackGround3 m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_butiao m_butiao;
		public UI_haicao1 m_haicao1;
		public UI_shitou m_shitou;
		public UI_yu m_yu;
		public GImage m_n146;
		public UI_yuqun m_yuqun;
		public GImage m_n149;
		public GImage m_n150;
		public UI_haicao2 m_haicao2;
		public UI_mutiao m_mutiao1;
		public UI_yucha m_yucha;
		public GMovieClip m_n158;
		public GImage m_n159;
		public GImage m_n161;
		public GImage m_n140;
		public GImage m_n162;
		public GImage m_n163;
		public UI_bengdai m_bengdai;
		public GMovieClip m_n165;
		public GImage m_n166;
		public UI_pangxie m_pangxie;
		/// <summary>
		/// Here the child is typed UI_man_huangry, not UI_man_huangry1, so a cast to the other type
		/// fails.
		/// </summary>
		public UI_man_huangry m_man_huangry;
		public GImage m_n172;
		public UI_ximiedegouhuo m_ximiedegouhuo;
		public UI_fireeffect m_fireeffect;
		public UI_axe m_axe;
		public UI_kaoyu m_kaoyu;
		public GImage m_n179;
		public GImage m_n178;
		public UI_shengzi m_shengzi;
		public GImage m_n180;
		public GImage m_n181;
		public GImage m_n182;
		public UI_bangshengmutiao m_bangshengmutiao;
		/// <summary>
		/// The transition fields have no m_t2 or m_t5, so the ten fields still cover transition
		/// slots 0 to 9 with no gaps.
		/// </summary>
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t6;
		public Transition m_t7;
		public Transition m_t8;
		public Transition m_t9;
		public Transition m_t10;
		public Transition m_t11;
		public const string URL = "ui://nttwkbgrse3ud2gn";

		public static UI_contentbuyu CreateInstance()
		{
			return (UI_contentbuyu)UIPackage.CreateObject("UIDoggame", "contentbuyu");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Children, the controller and transitions exist only after this base call, so it must
			// stay ahead of the lookups.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_bg = (UI_BackGround3)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_butiao = (UI_butiao)GetChildAt(6);
			m_haicao1 = (UI_haicao1)GetChildAt(7);
			m_shitou = (UI_shitou)GetChildAt(8);
			// m_yu sits at child slot 9 here, because this layout has fewer children ahead of it.
			m_yu = (UI_yu)GetChildAt(9);
			m_n146 = (GImage)GetChildAt(10);
			m_yuqun = (UI_yuqun)GetChildAt(11);
			m_n149 = (GImage)GetChildAt(12);
			m_n150 = (GImage)GetChildAt(13);
			m_haicao2 = (UI_haicao2)GetChildAt(14);
			m_mutiao1 = (UI_mutiao)GetChildAt(15);
			m_yucha = (UI_yucha)GetChildAt(16);
			m_n158 = (GMovieClip)GetChildAt(17);
			m_n159 = (GImage)GetChildAt(18);
			m_n161 = (GImage)GetChildAt(19);
			m_n140 = (GImage)GetChildAt(20);
			m_n162 = (GImage)GetChildAt(21);
			m_n163 = (GImage)GetChildAt(22);
			m_bengdai = (UI_bengdai)GetChildAt(23);
			m_n165 = (GMovieClip)GetChildAt(24);
			m_n166 = (GImage)GetChildAt(25);
			m_pangxie = (UI_pangxie)GetChildAt(26);
			m_man_huangry = (UI_man_huangry)GetChildAt(27);
			m_n172 = (GImage)GetChildAt(28);
			m_ximiedegouhuo = (UI_ximiedegouhuo)GetChildAt(29);
			m_fireeffect = (UI_fireeffect)GetChildAt(30);
			m_axe = (UI_axe)GetChildAt(31);
			m_kaoyu = (UI_kaoyu)GetChildAt(32);
			m_n179 = (GImage)GetChildAt(33);
			m_n178 = (GImage)GetChildAt(34);
			m_shengzi = (UI_shengzi)GetChildAt(35);
			m_n180 = (GImage)GetChildAt(36);
			m_n181 = (GImage)GetChildAt(37);
			m_n182 = (GImage)GetChildAt(38);
			// Slot 39 is the last child bound. A layout with fewer than 40 children, or different
			// types in these slots, stops construction here.
			m_bangshengmutiao = (UI_bangshengmutiao)GetChildAt(39);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			// From here on, the number in a field name is not its slot: m_t3 reads transition 2,
			// m_t4 reads 3, and so on up to m_t11 reading 9.
			m_t3 = GetTransitionAt(2);
			m_t4 = GetTransitionAt(3);
			m_t6 = GetTransitionAt(4);
			m_t7 = GetTransitionAt(5);
			m_t8 = GetTransitionAt(6);
			m_t9 = GetTransitionAt(7);
			m_t10 = GetTransitionAt(8);
			m_t11 = GetTransitionAt(9);
		}
	}
}
