/*
 * Wraps the scene component "contentbengdai". CreateInstance asks the package for it.
 * ConstructFromXML then caches one controller, 37 children (slots 0 to 36) and ten transitions in
 * public fields, so callers can drive the scene by field instead of by index. Every field is bound
 * by its position in the built child, controller or transition list, so this order has to match
 * the component's layout. Any child whose type differs from its cast makes construction throw.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentbengdai : GComponent
	{
		public Controller m_c1;
		public UI_BackGround3 m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_butiao m_butiao;
		public GImage m_n139;
		public UI_jiandao m_jiandao;
		public GImage m_n142;
		public UI_shitou m_shitou;
		public UI_yifu m_yifu;
		public UI_yu m_yu;
		public GImage m_n146;
		public UI_yuqun m_yuqun;
		/// <summary>
		/// This child shares its type with m_zhujuebang1. The two are told apart only by their
		/// slots, 15 and 32.
		/// </summary>
		public UI_zhujuebang m_zhujuebang;
		public GImage m_n149;
		public GImage m_n150;
		public GImage m_n151;
		public UI_man_huangry1 m_man_huangry1;
		public GImage m_n153;
		public UI_mutiao m_mutiao1;
		public UI_yucha m_yucha;
		public UI_futejia m_futejia;
		public GMovieClip m_n158;
		public GImage m_n159;
		public GImage m_n161;
		public GImage m_n140;
		public GImage m_n162;
		public GImage m_n163;
		public UI_bengdai m_bengdai;
		public GMovieClip m_n165;
		public UI_zhujuebang m_zhujuebang1;
		public GImage m_n168;
		/// <summary>
		/// The number in the field name is not the slot: m_n169 holds child 34, and m_n171 holds
		/// child 35.
		/// </summary>
		public UI_fireeffect m_n169;
		public UI_kaoyu m_n171;
		public GImage m_n172;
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
		public const string URL = "ui://nttwkbgrhxlzd2g3";

		public static UI_contentbengdai CreateInstance()
		{
			return (UI_contentbengdai)UIPackage.CreateObject("UIDoggame", "contentbengdai");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call has to run first, since it creates the children, controller and
			// transitions that every lookup below reads.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Slot 0 holds the background component. Everything after it is read in layout order,
			// so inserting a child earlier in the layout shifts every later binding.
			m_bg = (UI_BackGround3)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_butiao = (UI_butiao)GetChildAt(6);
			m_n139 = (GImage)GetChildAt(7);
			m_jiandao = (UI_jiandao)GetChildAt(8);
			m_n142 = (GImage)GetChildAt(9);
			m_shitou = (UI_shitou)GetChildAt(10);
			m_yifu = (UI_yifu)GetChildAt(11);
			m_yu = (UI_yu)GetChildAt(12);
			m_n146 = (GImage)GetChildAt(13);
			m_yuqun = (UI_yuqun)GetChildAt(14);
			m_zhujuebang = (UI_zhujuebang)GetChildAt(15);
			m_n149 = (GImage)GetChildAt(16);
			m_n150 = (GImage)GetChildAt(17);
			m_n151 = (GImage)GetChildAt(18);
			m_man_huangry1 = (UI_man_huangry1)GetChildAt(19);
			m_n153 = (GImage)GetChildAt(20);
			m_mutiao1 = (UI_mutiao)GetChildAt(21);
			m_yucha = (UI_yucha)GetChildAt(22);
			m_futejia = (UI_futejia)GetChildAt(23);
			m_n158 = (GMovieClip)GetChildAt(24);
			m_n159 = (GImage)GetChildAt(25);
			m_n161 = (GImage)GetChildAt(26);
			m_n140 = (GImage)GetChildAt(27);
			m_n162 = (GImage)GetChildAt(28);
			m_n163 = (GImage)GetChildAt(29);
			m_bengdai = (UI_bengdai)GetChildAt(30);
			m_n165 = (GMovieClip)GetChildAt(31);
			m_zhujuebang1 = (UI_zhujuebang)GetChildAt(32);
			m_n168 = (GImage)GetChildAt(33);
			m_n169 = (UI_fireeffect)GetChildAt(34);
			m_n171 = (UI_kaoyu)GetChildAt(35);
			m_n172 = (GImage)GetChildAt(36);
			// Transitions are numbered on their own list, so m_t0 to m_t9 map directly to
			// transition slots 0 to 9.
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
		}
	}
}
