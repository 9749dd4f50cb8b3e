/*
 * Wraps the scene component "contentdazhangyu". After the base class builds the component from
 * XML, one controller, 24 children (slots 0 to 23) and four transitions are cached in public
 * fields by index. Several fields share a type and differ only in slot. The field names carry
 * numbers that are not their slots, so the index in ConstructFromXML is what decides which child a
 * field holds.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentdazhangyu : GComponent
	{
		public Controller m_c1;
		public UI_BackGround3 m_n190;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_xiaodao19 m_n174;
		public GImage m_n175;
		public GImage m_n177;
		public GImage m_n178;
		public GImage m_n191;
		/// <summary>
		/// This child is a group. A group takes its own place in the child list, so it counts
		/// toward the slot numbers of the children after it.
		/// </summary>
		public GGroup m_n185;
		public UI_zhujue19 m_n184;
		public UI_binggan19 m_n179;
		/// <summary>
		/// Four children of the same type sit in slots 14 to 17. Each one is a separate instance
		/// with its own controller m_c1.
		/// </summary>
		public UI_chushou1 m_n180;
		public UI_chushou1 m_n186;
		public UI_chushou1 m_n187;
		public UI_chushou1 m_n188;
		public GImage m_n193;
		public GImage m_n194;
		public GImage m_n195;
		public GImage m_n196;
		/// <summary>
		/// This is a second child of the same type as m_n179: slot 22 here, slot 13 there.
		/// </summary>
		public UI_binggan19 m_n197;
		public GMovieClip m_n198;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public const string URL = "ui://nttwkbgrp5xtd2pl";

		public static UI_contentdazhangyu CreateInstance()
		{
			return (UI_contentdazhangyu)UIPackage.CreateObject("UIDoggame", "contentdazhangyu");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call must run first, because it creates the children and transitions
			// indexed below.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n190 = (UI_BackGround3)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n174 = (UI_xiaodao19)GetChildAt(6);
			m_n175 = (GImage)GetChildAt(7);
			m_n177 = (GImage)GetChildAt(8);
			m_n178 = (GImage)GetChildAt(9);
			m_n191 = (GImage)GetChildAt(10);
			m_n185 = (GGroup)GetChildAt(11);
			m_n184 = (UI_zhujue19)GetChildAt(12);
			m_n179 = (UI_binggan19)GetChildAt(13);
			m_n180 = (UI_chushou1)GetChildAt(14);
			m_n186 = (UI_chushou1)GetChildAt(15);
			m_n187 = (UI_chushou1)GetChildAt(16);
			m_n188 = (UI_chushou1)GetChildAt(17);
			m_n193 = (GImage)GetChildAt(18);
			m_n194 = (GImage)GetChildAt(19);
			m_n195 = (GImage)GetChildAt(20);
			m_n196 = (GImage)GetChildAt(21);
			m_n197 = (UI_binggan19)GetChildAt(22);
			// Slot 23 is the last child bound. It must be a movie clip, or the cast throws.
			m_n198 = (GMovieClip)GetChildAt(23);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			// The four transition fields map directly to transition slots 0 to 3.
			m_t3 = GetTransitionAt(3);
		}
	}
}
