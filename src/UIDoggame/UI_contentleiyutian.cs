/*
 * Gives typed access to the parts of the "contentleiyutian" component in the UIDoggame FairyGUI
 * package. CreateInstance has the package build it, and ConstructFromXML runs during that build.
 * ConstructFromXML binds controller 0, children 0 to 27 and transitions 0 to 5 by position, after
 * the base class has created them.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;
	using UnityEngine;
	
	public class UI_contentleiyutian: GComponent
	{
		public Controller m_c1;
		/// <summary>
		/// Two background layers take children 0 and 1. As a result, the three UI_xianzhi and two
		/// GGraph that follow sit at 2 to 6, one index later than in the other content components.
		/// </summary>
		public UI_BackGround4 m_n255;
		public UI_BackGround5 m_n261;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_changmugan1 m_changmugan;
		public GImage m_n235;
		public UI_xingli m_xingli;
		public GImage m_n237;
		public UI_shoulijian m_shoulijian;
		public UI_yezishu m_yezishu;
		public GImage m_n249;
		public UI_yezi m_yezi1;
		public UI_man_huangry m_n250;
		public GImage m_n246;
		public UI_man_huangry m_n252;
		public UI_yezi m_yezi2;
		public UI_yezi m_yezi3;
		public GImage m_n256;
		public GImage m_n257;
		public GImage m_n258;
		public UI_man_huangry m_n262;
		public GImage m_n238;
		public GMovieClip m_n266;
		public GMovieClip m_n267;
		public GMovieClip m_n268;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		public const string URL = "ui://nttwkbgr7rn3d2hh";
		
		public static UI_contentleiyutian CreateInstance()
		{
			// The cast works only if the package builds a UI_contentleiyutian for
			// "contentleiyutian"; any other type throws InvalidCastException.
			return (UI_contentleiyutian)UIPackage.CreateObject("UIDoggame","contentleiyutian");
		}
		
		public override void ConstructFromXML(XML xml)
		{
			// Runs first, because every lookup below reads objects that only exist once the base
			// has built the display list.
			base.ConstructFromXML(xml);
			
			m_c1 = GetControllerAt(0);
			m_n255 = (UI_BackGround4)GetChildAt(0);
			m_n261 = (UI_BackGround5)GetChildAt(1);
			m_n35 = (UI_xianzhi)GetChildAt(2);
			m_n36 = (UI_xianzhi)GetChildAt(3);
			m_n37 = (UI_xianzhi)GetChildAt(4);
			m_n54 = (GGraph)GetChildAt(5);
			m_n55 = (GGraph)GetChildAt(6);
			m_changmugan = (UI_changmugan1)GetChildAt(7);
			m_n235 = (GImage)GetChildAt(8);
			m_xingli = (UI_xingli)GetChildAt(9);
			m_n237 = (GImage)GetChildAt(10);
			m_shoulijian = (UI_shoulijian)GetChildAt(11);
			m_yezishu = (UI_yezishu)GetChildAt(12);
			m_n249 = (GImage)GetChildAt(13);
			m_yezi1 = (UI_yezi)GetChildAt(14);
			// m_n250, m_n252 and m_n262 are three children of the same UI_man_huangry type, at 15,
			// 17 and 23.
			m_n250 = (UI_man_huangry)GetChildAt(15);
			m_n246 = (GImage)GetChildAt(16);
			m_n252 = (UI_man_huangry)GetChildAt(17);
			m_yezi2 = (UI_yezi)GetChildAt(18);
			m_yezi3 = (UI_yezi)GetChildAt(19);
			m_n256 = (GImage)GetChildAt(20);
			m_n257 = (GImage)GetChildAt(21);
			m_n258 = (GImage)GetChildAt(22);
			m_n262 = (UI_man_huangry)GetChildAt(23);
			m_n238 = (GImage)GetChildAt(24);
			// The last three children, 25 to 27, are all GMovieClip.
			m_n266 = (GMovieClip)GetChildAt(25);
			m_n267 = (GMovieClip)GetChildAt(26);
			m_n268 = (GMovieClip)GetChildAt(27);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
		}
	}
}
