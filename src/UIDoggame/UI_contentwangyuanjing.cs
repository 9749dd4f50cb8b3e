/*
 * Gives typed access to a UIDoggame FairyGUI component with two controllers, 19 children and four
 * transitions. CreateInstance builds it from the package. ConstructFromXML then lets the base
 * class create every part before caching each part by index. The fields are null until
 * construction completes.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_contentwangyuanjing : GComponent
    {
        public Controller m_c1;
        /// <summary>
        /// The second controller, at index 1; m_c1 takes index 0.
        /// </summary>
        public Controller m_c2;
        /// <summary>
        /// The background is stored as m_n175 rather than m_bg. It is still child 0, so it is drawn
        /// beneath every other child.
        /// </summary>
        public UI_BackGround4 m_n175;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public GImage m_n177;
        public GImage m_n178;
        public GImage m_n190;
        public UI_wangyuanjing m_wangyuanjing;
        public GImage m_n180;
        public GImage m_n181;
        public UI_zhujue2 m_n188;
        public UI_zhuju1 m_n186;
        public UI_jingtou1 m_n183;
        public UI_jingtou2 m_n184;
        public UI_qizhi m_n185;
        public UI_jingtou3 m_n182;
        public GTextField m_n191;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public const string URL = "ui://nttwkbgrp5xtd2pn";

        public static UI_contentwangyuanjing CreateInstance()
        {
            return (UI_contentwangyuanjing)UIPackage.CreateObject("UIDoggame", "contentwangyuanjing");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Must run before the lookups, which index into the parts it creates.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_c2 = GetControllerAt(1);
            m_n175 = (UI_BackGround4)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_n177 = (GImage)GetChildAt(6);
            m_n178 = (GImage)GetChildAt(7);
            m_n190 = (GImage)GetChildAt(8);
            m_wangyuanjing = (UI_wangyuanjing)GetChildAt(9);
            m_n180 = (GImage)GetChildAt(10);
            m_n181 = (GImage)GetChildAt(11);
            m_n188 = (UI_zhujue2)GetChildAt(12);
            m_n186 = (UI_zhuju1)GetChildAt(13);
            m_n183 = (UI_jingtou1)GetChildAt(14);
            m_n184 = (UI_jingtou2)GetChildAt(15);
            m_n185 = (UI_qizhi)GetChildAt(16);
            m_n182 = (UI_jingtou3)GetChildAt(17);
            // The last child, index 18, so this text field is drawn above all the others.
            m_n191 = (GTextField)GetChildAt(18);
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
        }
    }
}
