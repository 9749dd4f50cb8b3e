/*
 * Exposes the parts of the "contentmaya" component in the UIDoggame FairyGUI package as typed
 * fields. CreateInstance has the package build the component, and ConstructFromXML runs as part of
 * that build. ConstructFromXML calls the base class to create the display list, then binds
 * controller 0, children 0 to 43 and transitions 0 to 15 by position. Field names and field types
 * do not always agree, so the cast, not the name, shows what each child is. Every binding depends
 * on the package keeping this exact child order.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;
	using UnityEngine;
	
	public class UI_contentmaya: GComponent
	{
		public Controller m_c1;
		public UI_BackGround2 m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_axe m_n235;
		public UI_zuoshizhu m_zuoshizhu;
		public UI_youzhu1 m_youzhu1;
		public UI_zhongshizhu m_zhongshizhu;
		public GImage m_n201;
		public GImage m_n202;
		public UI_haibao m_haibao;
		public UI_tudui3 m_tudui3;
		public GImage m_n210;
		public GImage m_n211;
		public GImage m_n212;
		public UI_guanmucong1 m_guanmucong1;
		public UI_yuanhuan1 m_yuanhuan1;
		public UI_yuanhuan2 m_yuanhuan2;
		public UI_zhongzhu1 m_zhongzhu1;
		public GImage m_n234;
		public GImage m_n217;
		public GImage m_n218;
		public GImage m_n200;
		public UI_chanzi m_chanzi3;
		public GImage m_n223;
		public UI_zuozhu m_zuozhu;
		public UI_zuozhu m_zhongzhu;
		public GImage m_n213;
		public GImage m_n214;
		public UI_8 m_8;
		public GImage m_n194;
		public GImage m_n195;
		public GImage m_n196;
		public GImage m_n197;
		public GImage m_n198;
		public UI_7 m_7;
		public GImage m_n230;
		public UI_zhongzhu1 m_zuozhu1;
		public GImage m_n206;
		public GMovieClip m_n237;
		public GImage m_n238;
		public GImage m_n236;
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
		public Transition m_t14;
		public Transition m_t15;
		public const string URL = "ui://nttwkbgrqdu7d2nl";
		
		public static UI_contentmaya CreateInstance()
		{
			// If the package builds a type other than UI_contentmaya for this name, the cast
			// throws InvalidCastException.
			return (UI_contentmaya)UIPackage.CreateObject("UIDoggame","contentmaya");
		}
		
		public override void ConstructFromXML(XML xml)
		{
			// Must precede the bindings, because GetChildAt and GetTransitionAt only see what the
			// base class has just built.
			base.ConstructFromXML(xml);
			
			m_c1 = GetControllerAt(0);
			// The background here is a UI_BackGround2, unlike the UI_BackGround used at index 0 in
			// UI_contenthaidao and UI_contentpaiqiu.
			m_bg = (UI_BackGround2)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			// Child 6 is a UI_axe, held in a field named m_n235.
			m_n235 = (UI_axe)GetChildAt(6);
			m_zuoshizhu = (UI_zuoshizhu)GetChildAt(7);
			m_youzhu1 = (UI_youzhu1)GetChildAt(8);
			m_zhongshizhu = (UI_zhongshizhu)GetChildAt(9);
			m_n201 = (GImage)GetChildAt(10);
			m_n202 = (GImage)GetChildAt(11);
			m_haibao = (UI_haibao)GetChildAt(12);
			m_tudui3 = (UI_tudui3)GetChildAt(13);
			m_n210 = (GImage)GetChildAt(14);
			m_n211 = (GImage)GetChildAt(15);
			m_n212 = (GImage)GetChildAt(16);
			m_guanmucong1 = (UI_guanmucong1)GetChildAt(17);
			m_yuanhuan1 = (UI_yuanhuan1)GetChildAt(18);
			m_yuanhuan2 = (UI_yuanhuan2)GetChildAt(19);
			m_zhongzhu1 = (UI_zhongzhu1)GetChildAt(20);
			m_n234 = (GImage)GetChildAt(21);
			m_n217 = (GImage)GetChildAt(22);
			m_n218 = (GImage)GetChildAt(23);
			m_n200 = (GImage)GetChildAt(24);
			m_chanzi3 = (UI_chanzi)GetChildAt(25);
			m_n223 = (GImage)GetChildAt(26);
			m_zuozhu = (UI_zuozhu)GetChildAt(27);
			// m_zhongzhu is cast to UI_zuozhu, the same type as m_zuozhu at 27. m_zuozhu1 at 39 is
			// cast to UI_zhongzhu1, the type of m_zhongzhu1 at 20.
			m_zhongzhu = (UI_zuozhu)GetChildAt(28);
			m_n213 = (GImage)GetChildAt(29);
			m_n214 = (GImage)GetChildAt(30);
			// m_8 and m_7 bind children 31 and 37, of types UI_8 and UI_7.
			m_8 = (UI_8)GetChildAt(31);
			m_n194 = (GImage)GetChildAt(32);
			m_n195 = (GImage)GetChildAt(33);
			m_n196 = (GImage)GetChildAt(34);
			m_n197 = (GImage)GetChildAt(35);
			m_n198 = (GImage)GetChildAt(36);
			m_7 = (UI_7)GetChildAt(37);
			m_n230 = (GImage)GetChildAt(38);
			m_zuozhu1 = (UI_zhongzhu1)GetChildAt(39);
			m_n206 = (GImage)GetChildAt(40);
			m_n237 = (GMovieClip)GetChildAt(41);
			m_n238 = (GImage)GetChildAt(42);
			m_n236 = (GImage)GetChildAt(43);
			// Sixteen transitions are bound, with m_tN taking slot N for N from 0 to 15.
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
			m_t14 = GetTransitionAt(14);
			m_t15 = GetTransitionAt(15);
		}
	}
}
