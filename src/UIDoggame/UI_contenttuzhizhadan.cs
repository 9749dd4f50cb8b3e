/*
 * Exposes a UIDoggame FairyGUI component to game code as typed fields: one controller, 21 children
 * and four transitions. CreateInstance builds the component from the package. ConstructFromXML
 * lets the base class create every part first, then caches each part by its index. The fields are
 * null until that happens.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_contenttuzhizhadan : GComponent
    {
        public Controller m_c1;
        public UI_BackGround6 m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        /// <summary>
        /// Most children here go by editor ids such as m_n157, each with its own specific type. The
        /// type, not the name, shows what each child is.
        /// </summary>
        public UI_gongjudai1 m_n157;
        public UI_gongjjudai2 m_n158;
        public UI_gongjudai3 m_n159;
        public UI_die m_n162;
        public UI_mutong m_n163;
        public UI_youting m_n165;
        public GImage m_n166;
        public UI_zhayao m_n167;
        public UI_role m_n168;
        public GMovieClip m_n171;
        public GMovieClip m_n170;
        public UI_gutou1 m_n172;
        public UI_key1 m_n173;
        public GImage m_n174;
        public GMovieClip m_n175;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t7;
        public const string URL = "ui://nttwkbgre1vvd2o7";

        public static UI_contenttuzhizhadan CreateInstance()
        {
            // The cast throws unless this class is registered as the component's extension.
            return (UI_contenttuzhizhadan)UIPackage.CreateObject("UIDoggame", "contenttuzhizhadan");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Must precede the lookups, since it creates what they index.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround6)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_n157 = (UI_gongjudai1)GetChildAt(6);
            m_n158 = (UI_gongjjudai2)GetChildAt(7);
            m_n159 = (UI_gongjudai3)GetChildAt(8);
            m_n162 = (UI_die)GetChildAt(9);
            m_n163 = (UI_mutong)GetChildAt(10);
            m_n165 = (UI_youting)GetChildAt(11);
            m_n166 = (GImage)GetChildAt(12);
            m_n167 = (UI_zhayao)GetChildAt(13);
            m_n168 = (UI_role)GetChildAt(14);
            m_n171 = (GMovieClip)GetChildAt(15);
            m_n170 = (GMovieClip)GetChildAt(16);
            m_n172 = (UI_gutou1)GetChildAt(17);
            m_n173 = (UI_key1)GetChildAt(18);
            m_n174 = (GImage)GetChildAt(19);
            m_n175 = (GMovieClip)GetChildAt(20);
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            // m_t7 is the fourth transition, at index 3. The three before it keep suffixes equal
            // to their indices.
            m_t7 = GetTransitionAt(3);
        }
    }
}
