/*
 * Gives typed access to the parts of the "contentkaoyudaren" component in the UIDoggame FairyGUI
 * package. CreateInstance has the package build the component, and ConstructFromXML runs during
 * that build. ConstructFromXML lets the base class build the display list first, then binds
 * controller 0, children 0 to 38 and transitions 0 to 13 by position. A field is valid only after
 * that call, and only while the package layout keeps the same order and types.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;
	using UnityEngine;
	
	public class UI_contentkaoyudaren: GComponent
	{
		public Controller m_c1;
		public UI_BackGround m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_ximiedegouhuo1 m_n83;
		public UI_fireeffect1 m_n84;
		public GImage m_n77;
		public GImage m_n71;
		public UI_yurou4 m_yurou4;
		public UI_yurou5 m_yurou5;
		public UI_yurou1 m_yurou1;
		public UI_yurou2 m_yurou2;
		public UI_yurou3 m_yurou3;
		public GImage m_n78;
		public GImage m_n79;
		public UI_zangyifu m_zangyifu;
		public UI_man123 m_man123;
		public UI_shizijia m_shizijia;
		public GImage m_n80;
		public UI_paiqiu11 m_paiqiu;
		public UI_yu1 m_yu1;
		public UI_yu2 m_yu2;
		public UI_yu3 m_yu3;
		public UI_yu4 m_yu4;
		public UI_yu5 m_yu5;
		public GImage m_n93;
		public GImage m_n94;
		public GImage m_n99;
		public UI_mugun m_n96;
		public GImage m_n98;
		public GImage m_n101;
		public GImage m_n102;
		public GImage m_n100;
		public UI_man11 m_n105;
		public GMovieClip m_n103;
		public GMovieClip m_n104;
		public UI_caomao m_caomao;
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
		public Transition m_t13;
		public const string URL = "ui://nttwkbgrnmcbd2lr";
		
		public static UI_contentkaoyudaren CreateInstance()
		{
			// The cast holds only when the package builds a UI_contentkaoyudaren for this name;
			// otherwise InvalidCastException is thrown.
			return (UI_contentkaoyudaren)UIPackage.CreateObject("UIDoggame","contentkaoyudaren");
		}
		
		public override void ConstructFromXML(XML xml)
		{
			// Must come first: the base call creates every child, controller and transition that
			// the index lookups below depend on.
			base.ConstructFromXML(xml);
			
			m_c1 = GetControllerAt(0);
			// Children 0 to 5 are a background, three UI_xianzhi and two GGraph. The same layout,
			// at the same indexes, opens UI_contenthaidao, UI_contentmaya and UI_contentpaiqiu.
			m_bg = (UI_BackGround)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n83 = (UI_ximiedegouhuo1)GetChildAt(6);
			m_n84 = (UI_fireeffect1)GetChildAt(7);
			m_n77 = (GImage)GetChildAt(8);
			m_n71 = (GImage)GetChildAt(9);
			// The five fish-meat children sit at 10 to 14 in the order 4, 5, 1, 2, 3, so a field's
			// number says nothing about its position.
			m_yurou4 = (UI_yurou4)GetChildAt(10);
			m_yurou5 = (UI_yurou5)GetChildAt(11);
			m_yurou1 = (UI_yurou1)GetChildAt(12);
			m_yurou2 = (UI_yurou2)GetChildAt(13);
			m_yurou3 = (UI_yurou3)GetChildAt(14);
			m_n78 = (GImage)GetChildAt(15);
			m_n79 = (GImage)GetChildAt(16);
			m_zangyifu = (UI_zangyifu)GetChildAt(17);
			m_man123 = (UI_man123)GetChildAt(18);
			m_shizijia = (UI_shizijia)GetChildAt(19);
			m_n80 = (GImage)GetChildAt(20);
			// The field named m_paiqiu holds a UI_paiqiu11, not a UI_paiqiu; the cast follows the
			// layout's type, not the field name.
			m_paiqiu = (UI_paiqiu11)GetChildAt(21);
			m_yu1 = (UI_yu1)GetChildAt(22);
			m_yu2 = (UI_yu2)GetChildAt(23);
			m_yu3 = (UI_yu3)GetChildAt(24);
			m_yu4 = (UI_yu4)GetChildAt(25);
			m_yu5 = (UI_yu5)GetChildAt(26);
			m_n93 = (GImage)GetChildAt(27);
			m_n94 = (GImage)GetChildAt(28);
			m_n99 = (GImage)GetChildAt(29);
			m_n96 = (UI_mugun)GetChildAt(30);
			m_n98 = (GImage)GetChildAt(31);
			m_n101 = (GImage)GetChildAt(32);
			m_n102 = (GImage)GetChildAt(33);
			m_n100 = (GImage)GetChildAt(34);
			m_n105 = (UI_man11)GetChildAt(35);
			// Children 36 and 37 are GMovieClip frame animations, followed by the last child, 38.
			m_n103 = (GMovieClip)GetChildAt(36);
			m_n104 = (GMovieClip)GetChildAt(37);
			m_caomao = (UI_caomao)GetChildAt(38);
			// Fourteen transitions are bound, with m_tN taking slot N for N from 0 to 13.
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
			m_t13 = GetTransitionAt(13);
		}
	}
}
