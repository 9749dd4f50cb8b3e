/*
 * Maps a UIDoggame FairyGUI component onto typed fields: one controller, 30 children and seven
 * transitions. CreateInstance has the package build the component, and FairyGUI calls
 * ConstructFromXML during that build. The base call creates the parts first, and the override then
 * looks each one up by position. The fields are null before that, and their types must match the
 * package's child order.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_contentshenghuo : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public UI_woodbox m_woodbox;
        public GImage m_n69;
        public UI_yasuobinggan m_yasuobinggan;
        public GImage m_n68;
        public GImage m_n66;
        public UI_man_huangry m_man_huangry;
        public UI_axe m_axe;
        public UI_stone m_stone;
        public UI_huochai m_huochai;
        public GImage m_n72;
        public GImage m_n73;
        public GImage m_n75;
        public GImage m_n77;
        public GMovieClip m_n80;
        public GImage m_n87;
        public GMovieClip m_n79;
        public GMovieClip m_n81;
        public GMovieClip m_n82;
        public GMovieClip m_n83;
        public UI_siyu m_siyu;
        public UI_kaoyu m_kaoyu;
        public UI_chaidui m_chaidui;
        public UI_fireeffect m_fireeffect;
        public GMovieClip m_n89;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t6;
        public Transition m_t4;
        public Transition m_t8;
        public const string URL = "ui://nttwkbgrm78ud29i";

        public static UI_contentshenghuo CreateInstance()
        {
            // Throws InvalidCastException unless this class is the registered extension for the
            // created component.
            return (UI_contentshenghuo)UIPackage.CreateObject("UIDoggame", "contentshenghuo");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Runs first so that the children, controller and transitions exist before being
            // fetched by index.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // The bottom-most child at index 0, drawn beneath all later children.
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            // Children are fetched by display order, so an editor reorder without regenerating
            // this code breaks these casts.
            m_woodbox = (UI_woodbox)GetChildAt(6);
            m_n69 = (GImage)GetChildAt(7);
            m_yasuobinggan = (UI_yasuobinggan)GetChildAt(8);
            m_n68 = (GImage)GetChildAt(9);
            m_n66 = (GImage)GetChildAt(10);
            m_man_huangry = (UI_man_huangry)GetChildAt(11);
            m_axe = (UI_axe)GetChildAt(12);
            m_stone = (UI_stone)GetChildAt(13);
            m_huochai = (UI_huochai)GetChildAt(14);
            m_n72 = (GImage)GetChildAt(15);
            m_n73 = (GImage)GetChildAt(16);
            m_n75 = (GImage)GetChildAt(17);
            m_n77 = (GImage)GetChildAt(18);
            m_n80 = (GMovieClip)GetChildAt(19);
            m_n87 = (GImage)GetChildAt(20);
            m_n79 = (GMovieClip)GetChildAt(21);
            m_n81 = (GMovieClip)GetChildAt(22);
            m_n82 = (GMovieClip)GetChildAt(23);
            m_n83 = (GMovieClip)GetChildAt(24);
            m_siyu = (UI_siyu)GetChildAt(25);
            m_kaoyu = (UI_kaoyu)GetChildAt(26);
            m_chaidui = (UI_chaidui)GetChildAt(27);
            m_fireeffect = (UI_fireeffect)GetChildAt(28);
            m_n89 = (GMovieClip)GetChildAt(29);
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            // The order swaps here: m_t6 reads transition index 4, m_t4 reads index 5 and m_t8
            // reads index 6. The suffix is part of the name, not a position.
            m_t6 = GetTransitionAt(4);
            m_t4 = GetTransitionAt(5);
            m_t8 = GetTransitionAt(6);
        }
    }
}
