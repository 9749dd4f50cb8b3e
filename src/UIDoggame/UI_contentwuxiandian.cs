/*
 * Binds the "contentwuxiandian" item of the FairyGUI package "UIDoggame" to typed fields.
 * CreateInstance asks UIPackage to build the object. While it is being built, ConstructFromXML
 * lets the base class create the children, then stores one controller, 45 children and 11
 * transitions in the m_ fields by position. The fields stay null until ConstructFromXML has run,
 * so read them only from an instance that FairyGUI has fully constructed. Each binding depends on
 * the child and transition order in the package item matching the indices used here.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_contentwuxiandian : GComponent
	{
		/// <summary>
		/// Bound to controller index 0, the only controller this class reads; other controllers on
		/// the component are not exposed.
		/// </summary>
		public Controller m_c1;
		public UI_BackGround2 m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_diaoxiangnan m_diaoxiangnan;
		public GImage m_n238;
		public GImage m_n239;
		public GImage m_n240;
		public GImage m_n241;
		public UI_yaoshinv m_yaoshinv;
		public GImage m_n243;
		public GImage m_n244;
		public GImage m_n246;
		public GImage m_n247;
		public GImage m_n248;
		public UI_wuxiandian1 m_wuxiandian1;
		public GImage m_n250;
		public UI_zhuozi1 m_zhuozi1;
		public GImage m_n251;
		public GImage m_n253;
		public UI_man_dian m_n254;
		public UI_guizi1 m_guizi1;
		public UI_wuxiandian1 m_wuxiandian2;
		public UI_dianchi m_dianchi1;
		public UI_dianchi m_dianchi2;
		public GImage m_n261;
		public GImage m_n263;
		public UI_diaoxiangnv m_diaoxiangnv1;
		public UI_duijiang2 m_dui1;
		public UI_duijiang2 m_dui2;
		public UI_duijiang2 m_dui3;
		public UI_wuxiandian1 m_wuxiandian3;
		public UI_diaoxiangnan m_diaoxiangnan1;
		public UI_manwuxian m_manwuxian;
		public GImage m_n272;
		public UI_diaoxiangnv m_diaoxiangnv2;
		public UI_yaoshi m_yaoshi2;
		public GImage m_n275;
		public GImage m_n276;
		public UI_binggan2 m_binggan2;
		public GMovieClip m_n278;
		public UI_flower m_flower;
		public UI_man_huangry m_man_huangry3;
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
		public const string URL = "ui://nttwkbgrnmcbd2kn";

		public static UI_contentwuxiandian CreateInstance()
		{
			// The cast succeeds only if this class is registered as the extension for the item;
			// otherwise UIPackage returns a plain GComponent and the cast throws.
			return (UI_contentwuxiandian)UIPackage.CreateObject("UIDoggame", "contentwuxiandian");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must come first, because the children, controllers and transitions that the GetXAt
			// calls index into exist only after the base has parsed the XML.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Child indices follow the display order in the package item, from back to front, so
			// index 0 is the bottom-most child. Reordering children in the item without updating
			// these indices makes a cast throw or binds the wrong object.
			m_bg = (UI_BackGround2)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_diaoxiangnan = (UI_diaoxiangnan)GetChildAt(6);
			m_n238 = (GImage)GetChildAt(7);
			m_n239 = (GImage)GetChildAt(8);
			m_n240 = (GImage)GetChildAt(9);
			m_n241 = (GImage)GetChildAt(10);
			m_yaoshinv = (UI_yaoshinv)GetChildAt(11);
			m_n243 = (GImage)GetChildAt(12);
			m_n244 = (GImage)GetChildAt(13);
			m_n246 = (GImage)GetChildAt(14);
			m_n247 = (GImage)GetChildAt(15);
			m_n248 = (GImage)GetChildAt(16);
			m_wuxiandian1 = (UI_wuxiandian1)GetChildAt(17);
			m_n250 = (GImage)GetChildAt(18);
			m_zhuozi1 = (UI_zhuozi1)GetChildAt(19);
			m_n251 = (GImage)GetChildAt(20);
			m_n253 = (GImage)GetChildAt(21);
			m_n254 = (UI_man_dian)GetChildAt(22);
			m_guizi1 = (UI_guizi1)GetChildAt(23);
			// Field names do not follow their type names: this child and index 33 are also
			// UI_wuxiandian1, and index 22 is UI_man_dian although its field is m_n254.
			m_wuxiandian2 = (UI_wuxiandian1)GetChildAt(24);
			m_dianchi1 = (UI_dianchi)GetChildAt(25);
			m_dianchi2 = (UI_dianchi)GetChildAt(26);
			m_n261 = (GImage)GetChildAt(27);
			m_n263 = (GImage)GetChildAt(28);
			m_diaoxiangnv1 = (UI_diaoxiangnv)GetChildAt(29);
			m_dui1 = (UI_duijiang2)GetChildAt(30);
			m_dui2 = (UI_duijiang2)GetChildAt(31);
			m_dui3 = (UI_duijiang2)GetChildAt(32);
			m_wuxiandian3 = (UI_wuxiandian1)GetChildAt(33);
			m_diaoxiangnan1 = (UI_diaoxiangnan)GetChildAt(34);
			m_manwuxian = (UI_manwuxian)GetChildAt(35);
			m_n272 = (GImage)GetChildAt(36);
			m_diaoxiangnv2 = (UI_diaoxiangnv)GetChildAt(37);
			m_yaoshi2 = (UI_yaoshi)GetChildAt(38);
			m_n275 = (GImage)GetChildAt(39);
			m_n276 = (GImage)GetChildAt(40);
			m_binggan2 = (UI_binggan2)GetChildAt(41);
			m_n278 = (GMovieClip)GetChildAt(42);
			m_flower = (UI_flower)GetChildAt(43);
			m_man_huangry3 = (UI_man_huangry)GetChildAt(44);
			// Transitions are numbered separately from children, starting again at 0, and here
			// each m_tN happens to sit at transition index N.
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
		}
	}
}
