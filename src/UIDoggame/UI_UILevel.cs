/*
 * Binds the UILevel item, the largest layout here. ConstructFromXML reads nineteen children,
 * indexes 0 to 18, into typed fields, then eight transitions, indexes 0 to 7, into m_guide1 to
 * m_guide7 and m_t9. CreateInstance returns the instance UIPackage builds from the UIDoggame
 * package. All reads happen once, after base.ConstructFromXML has built the display list, so every
 * field is null until then.
 */
namespace UIDoggame
{
    public class UI_UILevel : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n14;
        public FairyGUI.GList m_BackPack;
        public UI_compTrash m_comTrash;
        public UI_BtnQuestion m_BtnQuestion;
        public UI_BtnPause m_BtnPause;
        public UI_BtnLeft m_BtnLeft;
        public UI_BtnRight m_BtnRight;
        public UI_TiliPanel m_n20;
        public FairyGUI.GGraph m_n23;
        public FairyGUI.GGraph m_n24;
        public FairyGUI.GGraph m_n25;
        public FairyGUI.GImage m_n26;
        public FairyGUI.GMovieClip m_n27;
        public FairyGUI.GImage m_n21;
        public FairyGUI.GTextField m_n28;
        public FairyGUI.GTextField m_n29;
        public FairyGUI.GTextField m_n30;
        public FairyGUI.GTextField m_n31;
        public FairyGUI.GTextField m_n32;
        public FairyGUI.Transition m_guide1;
        public FairyGUI.Transition m_guide2;
        public FairyGUI.Transition m_guide3;
        public FairyGUI.Transition m_guide4;
        public FairyGUI.Transition m_guide5;
        public FairyGUI.Transition m_guide6;
        public FairyGUI.Transition m_guide7;
        public FairyGUI.Transition m_t9;
        public const string URL = "ui://nttwkbgrcb57re";

        public static UI_UILevel CreateInstance()
        {
            return (UI_UILevel)FairyGUI.UIPackage.CreateObject("UIDoggame", "UILevel");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n14 = (FairyGUI.GImage)GetChildAt(0);
            // m_BackPack is a GList. The items it holds are its own children and are not bound
            // here.
            m_BackPack = (FairyGUI.GList)GetChildAt(1);
            // Indexes 2 to 7 hold six bound component classes. Each cast succeeds only if the
            // object built for that child is that class; otherwise it throws InvalidCastException.
            m_comTrash = (UI_compTrash)GetChildAt(2);
            m_BtnQuestion = (UI_BtnQuestion)GetChildAt(3);
            m_BtnPause = (UI_BtnPause)GetChildAt(4);
            m_BtnLeft = (UI_BtnLeft)GetChildAt(5);
            m_BtnRight = (UI_BtnRight)GetChildAt(6);
            m_n20 = (UI_TiliPanel)GetChildAt(7);
            m_n23 = (FairyGUI.GGraph)GetChildAt(8);
            m_n24 = (FairyGUI.GGraph)GetChildAt(9);
            m_n25 = (FairyGUI.GGraph)GetChildAt(10);
            m_n26 = (FairyGUI.GImage)GetChildAt(11);
            m_n27 = (FairyGUI.GMovieClip)GetChildAt(12);
            m_n21 = (FairyGUI.GImage)GetChildAt(13);
            m_n28 = (FairyGUI.GTextField)GetChildAt(14);
            m_n29 = (FairyGUI.GTextField)GetChildAt(15);
            m_n30 = (FairyGUI.GTextField)GetChildAt(16);
            m_n31 = (FairyGUI.GTextField)GetChildAt(17);
            m_n32 = (FairyGUI.GTextField)GetChildAt(18);
            // Transition indexes restart at 0 and count separately from the children read above,
            // so m_guide1 is transition 0 and m_t9 is transition 7.
            m_guide1 = GetTransitionAt(0);
            m_guide2 = GetTransitionAt(1);
            m_guide3 = GetTransitionAt(2);
            m_guide4 = GetTransitionAt(3);
            m_guide5 = GetTransitionAt(4);
            m_guide6 = GetTransitionAt(5);
            m_guide7 = GetTransitionAt(6);
            m_t9 = GetTransitionAt(7);
        }
    }
}
