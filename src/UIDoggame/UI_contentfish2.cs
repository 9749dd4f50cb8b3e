/*
 * Wraps the scene component "contentfish2". CreateInstance gets it from the package.
 * ConstructFromXML then caches one controller, 28 children (slots 0 to 27) and nine transitions in
 * public fields by index. The field order has to match the layout's child order, and a child whose
 * type differs from its cast makes construction throw. Numeric suffixes on the names do not match
 * the type names or the slots, so each binding has to be read from its index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentfish2 : GComponent
	{
		public Controller m_c1;
		public UI_BackGround3 m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n169;
		public UI_book m_book;
		public UI_jiangziyabig m_jiangziyabig;
		public UI_yugan m_yugan1;
		public UI_jiandao m_jiandao1;
		/// <summary>
		/// The suffix on the field differs from the suffix on its type: m_man_huangry2 holds a
		/// UI_man_huangry1. The same holds for m_ximiedegouhuo2 and m_fireeffect2.
		/// </summary>
		public UI_man_huangry1 m_man_huangry2;
		public UI_jiangziya m_jiangziya;
		public UI_yuqun m_yuqun;
		public UI_ximiedegouhuo1 m_ximiedegouhuo2;
		public UI_fireeffect1 m_fireeffect2;
		public UI_yu m_yu3;
		public UI_kaoyu m_kaoyu3;
		public GImage m_n171;
		public GImage m_n173;
		public GImage m_n174;
		public GMovieClip m_n188;
		public GImage m_n190;
		public UI_fengshenbang m_fengshenbang;
		public GImage m_n191;
		/// <summary>
		/// This child has its own generated type, distinct from UI_jiangziya and UI_jiangziyabig,
		/// which sit in slots 12 and 8.
		/// </summary>
		public UI_jiangziyadiaoyu m_jiangziyadiaoyu;
		public GImage m_n193;
		public GMovieClip m_n194;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		public Transition m_t6;
		public Transition m_t7;
		public Transition m_t8;
		public const string URL = "ui://nttwkbgrxdf3d2p8";

		public static UI_contentfish2 CreateInstance()
		{
			return (UI_contentfish2)UIPackage.CreateObject("UIDoggame", "contentfish2");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call creates everything the index lookups below depend on, so it has to
			// stay first.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_bg = (UI_BackGround3)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			// Slots 0 to 5 hold the background, three UI_xianzhi children and two graphs. The
			// scene-specific children start at slot 6.
			m_n169 = (GImage)GetChildAt(6);
			m_book = (UI_book)GetChildAt(7);
			m_jiangziyabig = (UI_jiangziyabig)GetChildAt(8);
			m_yugan1 = (UI_yugan)GetChildAt(9);
			m_jiandao1 = (UI_jiandao)GetChildAt(10);
			m_man_huangry2 = (UI_man_huangry1)GetChildAt(11);
			m_jiangziya = (UI_jiangziya)GetChildAt(12);
			m_yuqun = (UI_yuqun)GetChildAt(13);
			m_ximiedegouhuo2 = (UI_ximiedegouhuo1)GetChildAt(14);
			m_fireeffect2 = (UI_fireeffect1)GetChildAt(15);
			m_yu3 = (UI_yu)GetChildAt(16);
			m_kaoyu3 = (UI_kaoyu)GetChildAt(17);
			m_n171 = (GImage)GetChildAt(18);
			m_n173 = (GImage)GetChildAt(19);
			m_n174 = (GImage)GetChildAt(20);
			m_n188 = (GMovieClip)GetChildAt(21);
			m_n190 = (GImage)GetChildAt(22);
			m_fengshenbang = (UI_fengshenbang)GetChildAt(23);
			m_n191 = (GImage)GetChildAt(24);
			m_jiangziyadiaoyu = (UI_jiangziyadiaoyu)GetChildAt(25);
			m_n193 = (GImage)GetChildAt(26);
			m_n194 = (GMovieClip)GetChildAt(27);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
			m_t6 = GetTransitionAt(6);
			m_t7 = GetTransitionAt(7);
			// Nine transitions are bound, slots 0 to 8, with field names that match their slots.
			m_t8 = GetTransitionAt(8);
		}
	}
}
