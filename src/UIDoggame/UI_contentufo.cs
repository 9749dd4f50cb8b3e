/*
 * Binds a UIDoggame FairyGUI component to typed fields: one controller, 29 children and ten
 * transitions. CreateInstance has the package build the component. During that build
 * ConstructFromXML runs the base construction first, then stores each child, controller and
 * transition by its position. The fields remain null until then, and each cast depends on the
 * package's child order staying as listed.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_contentufo : GComponent
    {
        public Controller m_c1;
        public UI_BackGround2 m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        /// <summary>
        /// A plain GImage, while m_shibei1 at index 10 is a UI_shibei1 component, so the two differ
        /// in type despite the shared prefix.
        /// </summary>
        public GImage m_shibei2;
        public UI_nokia m_nokia;
        public UI_snake1 m_snake1;
        public GImage m_n201;
        public UI_shibei1 m_shibei1;
        public UI_tukeng m_tukeng;
        public UI_waimai m_waimai;
        public UI_yeji1 m_yeji1;
        public GImage m_n207;
        public UI_man_huangry m_man_huangry;
        public GImage m_n194;
        /// <summary>
        /// These two fields share the UI_mutiao type and differ only by position: 17 for m_mutiao1
        /// and 18 for m_mutiao2. Swapping those children in the editor swaps what the fields refer
        /// to, and no cast fails to show it.
        /// </summary>
        public UI_mutiao m_mutiao1;
        public UI_mutiao m_mutiao2;
        public UI_chanzi m_chanzi;
        public GImage m_n212;
        public UI_wificomps m_wifi2;
        public GImage m_n197;
        public GImage m_n196;
        public GImage m_n214;
        public GMovieClip m_n215;
        public GImage m_n205;
        public UI_man_snake m_man_snake;
        public GImage m_n217;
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
        public const string URL = "ui://nttwkbgrse3ud2gx";

        public static UI_contentufo CreateInstance()
        {
            // Throws InvalidCastException unless this class is registered for the component.
            return (UI_contentufo)UIPackage.CreateObject("UIDoggame", "contentufo");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Creates every part first; the index lookups below depend on it.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround2)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_shibei2 = (GImage)GetChildAt(6);
            m_nokia = (UI_nokia)GetChildAt(7);
            m_snake1 = (UI_snake1)GetChildAt(8);
            m_n201 = (GImage)GetChildAt(9);
            m_shibei1 = (UI_shibei1)GetChildAt(10);
            m_tukeng = (UI_tukeng)GetChildAt(11);
            m_waimai = (UI_waimai)GetChildAt(12);
            m_yeji1 = (UI_yeji1)GetChildAt(13);
            m_n207 = (GImage)GetChildAt(14);
            m_man_huangry = (UI_man_huangry)GetChildAt(15);
            m_n194 = (GImage)GetChildAt(16);
            m_mutiao1 = (UI_mutiao)GetChildAt(17);
            m_mutiao2 = (UI_mutiao)GetChildAt(18);
            m_chanzi = (UI_chanzi)GetChildAt(19);
            m_n212 = (GImage)GetChildAt(20);
            m_wifi2 = (UI_wificomps)GetChildAt(21);
            m_n197 = (GImage)GetChildAt(22);
            m_n196 = (GImage)GetChildAt(23);
            m_n214 = (GImage)GetChildAt(24);
            m_n215 = (GMovieClip)GetChildAt(25);
            m_n205 = (GImage)GetChildAt(26);
            m_man_snake = (UI_man_snake)GetChildAt(27);
            m_n217 = (GImage)GetChildAt(28);
            // Here each transition suffix equals its index, 0 through 9.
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
