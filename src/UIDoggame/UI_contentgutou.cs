/*
 * Wraps the scene component "contentgutou". After the base class builds it from XML, one
 * controller, 17 children (slots 0 to 16) and six transitions are bound to public fields by their
 * index. Any change to the layout's child order or child types has to be mirrored in the casts
 * here, or construction throws or binds the wrong child.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentgutou : GComponent
	{
		public Controller m_c1;
		/// <summary>
		/// The background here is typed UI_BackGround2, so slot 0 must hold that type, not
		/// UI_BackGround3.
		/// </summary>
		public UI_BackGround2 m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_diaochuang m_diaochuang;
		public UI_caodui m_caodui;
		public UI_ximiedegouhuo m_ximiedegouhuo;
		public UI_fireeffect m_fireeffect;
		public UI_equan m_equan;
		public GImage m_n148;
		public GImage m_n149;
		public UI_gutou m_gutou1;
		public UI_man_sleepy m_man_sleepy;
		public GImage m_n150;
		public GImage m_n155;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		public const string URL = "ui://nttwkbgrtp9hd2fd";

		public static UI_contentgutou CreateInstance()
		{
			return (UI_contentgutou)UIPackage.CreateObject("UIDoggame", "contentgutou");
		}

		public override void ConstructFromXML(XML xml)
		{
			// This base call must precede the lookups, because it builds the children and
			// transitions they read.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_bg = (UI_BackGround2)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_diaochuang = (UI_diaochuang)GetChildAt(6);
			m_caodui = (UI_caodui)GetChildAt(7);
			m_ximiedegouhuo = (UI_ximiedegouhuo)GetChildAt(8);
			m_fireeffect = (UI_fireeffect)GetChildAt(9);
			m_equan = (UI_equan)GetChildAt(10);
			m_n148 = (GImage)GetChildAt(11);
			m_n149 = (GImage)GetChildAt(12);
			// m_gutou1 is the only field bound to this type, at slot 13.
			m_gutou1 = (UI_gutou)GetChildAt(13);
			m_man_sleepy = (UI_man_sleepy)GetChildAt(14);
			m_n150 = (GImage)GetChildAt(15);
			m_n155 = (GImage)GetChildAt(16);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			// Transition fields m_t0 to m_t5 map directly to transition slots 0 to 5.
			m_t5 = GetTransitionAt(5);
		}
	}
}
