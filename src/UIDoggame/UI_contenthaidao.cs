/*
 * Exposes the parts of the "contenthaidao" component from the UIDoggame FairyGUI package as typed
 * fields, so game code can reach them by name. CreateInstance has the package build the component,
 * and ConstructFromXML runs as part of that build. ConstructFromXML lets the base class create the
 * display list first, then binds controller 0, children 0 to 34 and transitions 0 to 9 by
 * position. Each field holds the right object only after that call, and only while the package
 * keeps the same child order and types.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;
	using UnityEngine;
	
	public class UI_contenthaidao: GComponent
	{
		public Controller m_c1;
		public UI_BackGround m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n197;
		public GImage m_n202;
		public UI_yezishu1 m_yezishu1;
		public UI_man_bang m_man_bang1;
		public GImage m_n200;
		public GImage m_n210;
		public UI_chongzi m_chongzi;
		public GImage m_n211;
		public GImage m_n214;
		public GImage m_n205;
		public GImage m_n195;
		public GImage m_n206;
		public GImage m_n215;
		public GImage m_n224;
		public GImage m_n196;
		public UI_xiaodao m_xiaodao;
		public UI_man_bang m_man_bang2;
		public GImage m_n207;
		public GMovieClip m_n218;
		public GImage m_n223;
		public UI_haiou1 m_haiou1;
		public UI_haiou2 m_haiou2;
		public UI_ciniao1 m_ciniao1;
		public UI_xiongniao1 m_xiongniao1;
		public UI_ciniao1 m_ciniao2;
		public GImage m_n229;
		public UI_ciniao1 m_ciniao3;
		public GImage m_n236;
		public GImage m_n237;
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
		public const string URL = "ui://nttwkbgrse3ud2gv";
		
		public static UI_contenthaidao CreateInstance()
		{
			// The cast succeeds only if the object the package builds for "contenthaidao" is a
			// UI_contenthaidao; any other GComponent type makes it throw InvalidCastException.
			return (UI_contenthaidao)UIPackage.CreateObject("UIDoggame","contenthaidao");
		}
		
		public override void ConstructFromXML(XML xml)
		{
			// This must run before the bindings below, because it creates the children,
			// controllers and transitions that GetChildAt, GetControllerAt and GetTransitionAt
			// read.
			base.ConstructFromXML(xml);
			
			// Only controller 0 is bound; any further controllers stay reachable only through the
			// base class.
			m_c1 = GetControllerAt(0);
			m_bg = (UI_BackGround)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n197 = (GImage)GetChildAt(6);
			m_n202 = (GImage)GetChildAt(7);
			m_yezishu1 = (UI_yezishu1)GetChildAt(8);
			m_man_bang1 = (UI_man_bang)GetChildAt(9);
			m_n200 = (GImage)GetChildAt(10);
			m_n210 = (GImage)GetChildAt(11);
			m_chongzi = (UI_chongzi)GetChildAt(12);
			m_n211 = (GImage)GetChildAt(13);
			m_n214 = (GImage)GetChildAt(14);
			m_n205 = (GImage)GetChildAt(15);
			m_n195 = (GImage)GetChildAt(16);
			m_n206 = (GImage)GetChildAt(17);
			m_n215 = (GImage)GetChildAt(18);
			m_n224 = (GImage)GetChildAt(19);
			m_n196 = (GImage)GetChildAt(20);
			m_xiaodao = (UI_xiaodao)GetChildAt(21);
			m_man_bang2 = (UI_man_bang)GetChildAt(22);
			m_n207 = (GImage)GetChildAt(23);
			// Child 24 is the only GMovieClip here; if the layout moves it or changes its type,
			// this cast throws.
			m_n218 = (GMovieClip)GetChildAt(24);
			m_n223 = (GImage)GetChildAt(25);
			m_haiou1 = (UI_haiou1)GetChildAt(26);
			m_haiou2 = (UI_haiou2)GetChildAt(27);
			m_ciniao1 = (UI_ciniao1)GetChildAt(28);
			m_xiongniao1 = (UI_xiongniao1)GetChildAt(29);
			// m_ciniao1, m_ciniao2 and m_ciniao3 are three separate children of the same
			// UI_ciniao1 type, at 28, 30 and 32, with other children between them.
			m_ciniao2 = (UI_ciniao1)GetChildAt(30);
			m_n229 = (GImage)GetChildAt(31);
			m_ciniao3 = (UI_ciniao1)GetChildAt(32);
			m_n236 = (GImage)GetChildAt(33);
			m_n237 = (GImage)GetChildAt(34);
			// Transitions have their own index list, separate from children, and here m_t0 to m_t9
			// match slots 0 to 9 in order.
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
