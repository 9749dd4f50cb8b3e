/*
 * Gives game code typed access to one FairyGUI component of the UIDoggame package: one controller,
 * 42 child objects and nine transitions. CreateInstance builds the component from the package.
 * FairyGUI then runs ConstructFromXML, whose base call creates all the parts before the override
 * stores each one in a field by its position. Until that point every field is null, so no field
 * may be read before construction finishes.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_contentsecondye : GComponent
    {
        /// <summary>
        /// Filled from controller index 0 and null before ConstructFromXML.
        /// </summary>
        public Controller m_c1;
        public UI_BackGround2 m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public GImage m_n195;
        public GImage m_n196;
        public GImage m_n197;
        public UI_jiao m_jiao;
        public UI_caocong m_caocong;
        public GImage m_n231;
        public UI_chongdianqi m_chongdianqi;
        public UI_baozhi m_baozhi;
        public UI_diannao m_diannao;
        public GImage m_n202;
        public UI_guizi m_guizi;
        public GImage m_n205;
        public GImage m_n206;
        public UI_houzi m_houzi;
        public GImage m_n208;
        public GImage m_n213;
        public GImage m_n214;
        public GImage m_n215;
        public UI_zhuozi m_zhuozi;
        public GImage m_n226;
        public UI_shouji m_shouji;
        public UI_man_huangry m_man_huangry2;
        public GImage m_n219;
        public UI_diankaibaozi m_n203;
        public GImage m_n220;
        public GImage m_n221;
        public GImage m_n224;
        public GImage m_n223;
        public GImage m_n212;
        public UI_guntangshouji m_guntangshouji;
        public GMovieClip m_n225;
        public UI_yaoshi m_yaoshi;
        public UI_yasuobinggan m_binggan;
        public GMovieClip m_n230;
        public GMovieClip m_n228;
        public GImage m_n234;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t6;
        public Transition m_t7;
        public Transition m_t8;
        public Transition m_t9;
        public const string URL = "ui://nttwkbgre04wd2jz";

        public static UI_contentsecondye CreateInstance()
        {
            // The cast succeeds only if this class is registered as the extension for the
            // component; any other returned object makes it throw InvalidCastException.
            return (UI_contentsecondye)UIPackage.CreateObject("UIDoggame", "contentsecondye");
        }

        public override void ConstructFromXML(XML xml)
        {
            // The base call must run before the lookups, because it creates the children,
            // controllers and transitions they index into.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // Index 0 is the bottom-most child, so this UI_BackGround2 is drawn under everything
            // else. Every index below must match the editor's display order, or the cast throws.
            m_bg = (UI_BackGround2)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_n195 = (GImage)GetChildAt(6);
            m_n196 = (GImage)GetChildAt(7);
            m_n197 = (GImage)GetChildAt(8);
            m_jiao = (UI_jiao)GetChildAt(9);
            m_caocong = (UI_caocong)GetChildAt(10);
            m_n231 = (GImage)GetChildAt(11);
            m_chongdianqi = (UI_chongdianqi)GetChildAt(12);
            m_baozhi = (UI_baozhi)GetChildAt(13);
            m_diannao = (UI_diannao)GetChildAt(14);
            m_n202 = (GImage)GetChildAt(15);
            m_guizi = (UI_guizi)GetChildAt(16);
            m_n205 = (GImage)GetChildAt(17);
            m_n206 = (GImage)GetChildAt(18);
            m_houzi = (UI_houzi)GetChildAt(19);
            m_n208 = (GImage)GetChildAt(20);
            m_n213 = (GImage)GetChildAt(21);
            m_n214 = (GImage)GetChildAt(22);
            m_n215 = (GImage)GetChildAt(23);
            m_zhuozi = (UI_zhuozi)GetChildAt(24);
            m_n226 = (GImage)GetChildAt(25);
            m_shouji = (UI_shouji)GetChildAt(26);
            // The child at index 27. The trailing 2 belongs only to the field name; the type is
            // the same UI_man_huangry used by other content components.
            m_man_huangry2 = (UI_man_huangry)GetChildAt(27);
            m_n219 = (GImage)GetChildAt(28);
            // Named after its editor id although its type is UI_diankaibaozi. The number in an
            // m_nXXX name is not the child index, which here is 29.
            m_n203 = (UI_diankaibaozi)GetChildAt(29);
            m_n220 = (GImage)GetChildAt(30);
            m_n221 = (GImage)GetChildAt(31);
            m_n224 = (GImage)GetChildAt(32);
            m_n223 = (GImage)GetChildAt(33);
            m_n212 = (GImage)GetChildAt(34);
            m_guntangshouji = (UI_guntangshouji)GetChildAt(35);
            m_n225 = (GMovieClip)GetChildAt(36);
            m_yaoshi = (UI_yaoshi)GetChildAt(37);
            // Holds a UI_yasuobinggan under the name m_binggan, unlike the m_yasuobinggan field
            // that other content components use for that type.
            m_binggan = (UI_yasuobinggan)GetChildAt(38);
            m_n230 = (GMovieClip)GetChildAt(39);
            m_n228 = (GMovieClip)GetChildAt(40);
            m_n234 = (GImage)GetChildAt(41);
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            // From here the field suffix no longer equals the index. There is no m_t5, so m_t6
            // reads index 5, m_t7 reads 6, m_t8 reads 7 and m_t9 reads 8. Playing m_t6 therefore
            // plays the sixth transition.
            m_t6 = GetTransitionAt(5);
            m_t7 = GetTransitionAt(6);
            m_t8 = GetTransitionAt(7);
            m_t9 = GetTransitionAt(8);
        }
    }
}
