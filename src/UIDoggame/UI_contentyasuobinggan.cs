/*
 * Binds the "contentyasuobinggan" item of the UIDoggame package to typed fields. The base class
 * builds the children from XML, then ConstructFromXML stores controller 0, 17 children and 5
 * transitions in the m_ fields by position. A change to the child order in the package breaks the
 * casts.
 */
namespace UIDoggame
{
	using global::System;
	using global::System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using global::DG.Tweening;

	public class UI_contentyasuobinggan : GComponent
	{
		public Controller m_c1;
		public UI_BackGround m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n56;
		public UI_woodbox m_woodbox;
		public GImage m_n69;
		public UI_yasuobinggan m_yasuobinggan;
		public GImage m_n68;
		public GImage m_n66;
		public UI_man_huangry m_man_huangry;
		public UI_axe m_axe;
		public UI_stone m_stone;
		public UI_shuzhi m_shuzhi;
		public GMovieClip m_n70;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public const string URL = "ui://nttwkbgriqb0vv";

		public static UI_contentyasuobinggan CreateInstance()
		{
			// Throws on the cast unless this class is registered as the item's extension.
			return (UI_contentyasuobinggan)UIPackage.CreateObject("UIDoggame", "contentyasuobinggan");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Runs before any lookup so that the indexed children and transitions already exist.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Index 0 is a UI_BackGround here, whereas some sibling scenes use UI_BackGround2 or
			// UI_BackGround3 at the same slot.
			m_bg = (UI_BackGround)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n56 = (GImage)GetChildAt(6);
			m_woodbox = (UI_woodbox)GetChildAt(7);
			m_n69 = (GImage)GetChildAt(8);
			m_yasuobinggan = (UI_yasuobinggan)GetChildAt(9);
			m_n68 = (GImage)GetChildAt(10);
			m_n66 = (GImage)GetChildAt(11);
			m_man_huangry = (UI_man_huangry)GetChildAt(12);
			m_axe = (UI_axe)GetChildAt(13);
			m_stone = (UI_stone)GetChildAt(14);
			m_shuzhi = (UI_shuzhi)GetChildAt(15);
			m_n70 = (GMovieClip)GetChildAt(16);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
		}
	}
}
