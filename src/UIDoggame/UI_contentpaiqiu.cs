/*
 * Gives typed access to the parts of the "contentpaiqiu" component in the UIDoggame FairyGUI
 * package, binding controller 0, children 0 to 17 and four transitions by position after the base
 * class builds them.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;
	using UnityEngine;
	
	public class UI_contentpaiqiu: GComponent
	{
		public Controller m_c1;
		public UI_BackGround m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n71;
		public GImage m_n72;
		public GImage m_n74;
		public GImage m_n77;
		public UI_paiqiu m_paiqiu;
		public GImage m_n85;
		public UI_youqi m_youqi;
		public UI_paiqiuxiaoguo m_paiqiuxiaoguo;
		public UI_shuazi m_shuazi;
		public UI_shuazi1 m_n82;
		public UI_shuazi m_shuazifuzhi;
		public UI_shuazi1 m_n84;
		public Transition m_t0;
		/// <summary>
		/// The suffixes do not match the slots: m_t0, m_t3, m_t4 and m_t5 bind transition slots 0,
		/// 1, 2 and 3.
		/// </summary>
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		public const string URL = "ui://nttwkbgre1vvd2nz";
		
		public static UI_contentpaiqiu CreateInstance()
		{
			return (UI_contentpaiqiu)UIPackage.CreateObject("UIDoggame","contentpaiqiu");
		}
		
		public override void ConstructFromXML(XML xml)
		{
			// The base call must run first, so that the children and transitions read below exist.
			base.ConstructFromXML(xml);
			
			m_c1 = GetControllerAt(0);
			m_bg = (UI_BackGround)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n71 = (GImage)GetChildAt(6);
			m_n72 = (GImage)GetChildAt(7);
			m_n74 = (GImage)GetChildAt(8);
			m_n77 = (GImage)GetChildAt(9);
			m_paiqiu = (UI_paiqiu)GetChildAt(10);
			m_n85 = (GImage)GetChildAt(11);
			m_youqi = (UI_youqi)GetChildAt(12);
			m_paiqiuxiaoguo = (UI_paiqiuxiaoguo)GetChildAt(13);
			// Children 14 to 17 alternate between UI_shuazi (m_shuazi, m_shuazifuzhi) and
			// UI_shuazi1 (m_n82, m_n84).
			m_shuazi = (UI_shuazi)GetChildAt(14);
			m_n82 = (UI_shuazi1)GetChildAt(15);
			m_shuazifuzhi = (UI_shuazi)GetChildAt(16);
			m_n84 = (UI_shuazi1)GetChildAt(17);
			m_t0 = GetTransitionAt(0);
			m_t3 = GetTransitionAt(1);
			m_t4 = GetTransitionAt(2);
			m_t5 = GetTransitionAt(3);
		}
	}
}
