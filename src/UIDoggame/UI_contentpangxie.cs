/*
 * Binds a FairyGUI component from the UIDoggame package to typed fields, so game code can reach
 * its one controller, 36 children and seven transitions by name. CreateInstance asks the package
 * to build the component. During that build FairyGUI calls ConstructFromXML, whose base call
 * creates every child, controller and transition from the package data. The override then stores
 * each one in a field by its position. Until that call has run, every field is null.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_contentpangxie : GComponent
    {
        /// <summary>
        /// Filled from the component's first controller, at index 0, and null until
        /// ConstructFromXML runs.
        /// </summary>
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public GImage m_n56;
        public GImage m_n69;
        public UI_yasuobinggan m_yasuobinggan;
        public GImage m_n66;
        public UI_man_huangry m_man_huangry;
        public UI_axe m_axe;
        public GMovieClip m_n70;
        public UI_yugutou m_yugutou;
        public GImage m_n75;
        public GImage m_n76;
        public GImage m_n77;
        public GImage m_n78;
        public GImage m_n79;
        public GImage m_n80;
        public GImage m_n81;
        public GImage m_n82;
        public GImage m_n84;
        public UI_laohuajing m_laohuajing;
        public UI_mutiao m_mutiao;
        public UI_pangxie m_pangxie;
        public UI_pa m_pa;
        public UI_ximiedegouhuo m_ximiedegouhuo;
        public UI_liekaidemuxiang m_liekaidemuxiang;
        public GImage m_n95;
        public GImage m_n68;
        public UI_posunhuaxiang m_posunhuaxiang;
        public UI_kaoshudepangxie m_kaoshudepangxie;
        public UI_pangxieyundao m_pangxieyundao;
        public UI_huochai m_huochai;
        public UI_fireeffect m_fireeffect;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;
        public Transition m_t6;
        public const string URL = "ui://nttwkbgrsiocd2dr";

        public static UI_contentpangxie CreateInstance()
        {
            // CreateObject returns a GObject. The cast succeeds only when the package builds this
            // class for the component, that is, when the class is registered as the component's
            // extension; otherwise it throws InvalidCastException.
            return (UI_contentpangxie)UIPackage.CreateObject("UIDoggame", "contentpangxie");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Must come first: the base call creates the children, controllers and transitions
            // that every lookup below reads by index.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // Children are fetched by display index, and index 0 is drawn beneath the rest, so the
            // background lies under every other child. If the children are reordered in the editor
            // and this code is not regenerated, these casts throw or bind the wrong object.
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_n56 = (GImage)GetChildAt(6);
            m_n69 = (GImage)GetChildAt(7);
            m_yasuobinggan = (UI_yasuobinggan)GetChildAt(8);
            m_n66 = (GImage)GetChildAt(9);
            m_man_huangry = (UI_man_huangry)GetChildAt(10);
            m_axe = (UI_axe)GetChildAt(11);
            m_n70 = (GMovieClip)GetChildAt(12);
            m_yugutou = (UI_yugutou)GetChildAt(13);
            m_n75 = (GImage)GetChildAt(14);
            m_n76 = (GImage)GetChildAt(15);
            m_n77 = (GImage)GetChildAt(16);
            m_n78 = (GImage)GetChildAt(17);
            m_n79 = (GImage)GetChildAt(18);
            m_n80 = (GImage)GetChildAt(19);
            m_n81 = (GImage)GetChildAt(20);
            m_n82 = (GImage)GetChildAt(21);
            m_n84 = (GImage)GetChildAt(22);
            m_laohuajing = (UI_laohuajing)GetChildAt(23);
            m_mutiao = (UI_mutiao)GetChildAt(24);
            m_pangxie = (UI_pangxie)GetChildAt(25);
            m_pa = (UI_pa)GetChildAt(26);
            m_ximiedegouhuo = (UI_ximiedegouhuo)GetChildAt(27);
            m_liekaidemuxiang = (UI_liekaidemuxiang)GetChildAt(28);
            m_n95 = (GImage)GetChildAt(29);
            m_n68 = (GImage)GetChildAt(30);
            m_posunhuaxiang = (UI_posunhuaxiang)GetChildAt(31);
            m_kaoshudepangxie = (UI_kaoshudepangxie)GetChildAt(32);
            m_pangxieyundao = (UI_pangxieyundao)GetChildAt(33);
            m_huochai = (UI_huochai)GetChildAt(34);
            m_fireeffect = (UI_fireeffect)GetChildAt(35);
            // Transitions are also fetched by position. Here each field suffix equals its index, 0
            // through 6, which does not hold in every component of this package.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
            m_t6 = GetTransitionAt(6);
        }
    }
}
