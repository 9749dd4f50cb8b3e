/*
 * Binds the UILose item. After the base call has built the children, ConstructFromXML reads twelve
 * of them, indexes 0 to 11, into typed fields and one transition into m_t0. Three children are
 * UI_Button instances (m_btnBack, m_btnReplay and m_btnShowTips), and a UI_RedPointTip sits at
 * index 9.
 */
namespace UIDoggame
{
    public class UI_UILose : FairyGUI.GComponent
    {
        public FairyGUI.GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public FairyGUI.GImage m_n56;
        public FairyGUI.GLoader m_imgLoseContent;
        public FairyGUI.GTextField m_txtLoseContent;
        public UI_Button m_btnBack;
        public UI_Button m_btnReplay;
        public UI_imgIsNew m_imgIsNew;
        public UI_Button m_btnShowTips;
        public UI_RedPointTip m_n52;
        public FairyGUI.GImage m_n55;
        public FairyGUI.GGroup m_n41;
        public FairyGUI.Transition m_t0;
        public const string URL = "ui://nttwkbgrg1ziro";

        public static UI_UILose CreateInstance()
        {
            return (UI_UILose)FairyGUI.UIPackage.CreateObject("UIDoggame", "UILose");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (FairyGUI.GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n56 = (FairyGUI.GImage)GetChildAt(2);
            m_imgLoseContent = (FairyGUI.GLoader)GetChildAt(3);
            m_txtLoseContent = (FairyGUI.GTextField)GetChildAt(4);
            // The three UI_Button fields share one class. Swapping their positions in the layout
            // would not throw, but it would bind each field to the wrong button.
            m_btnBack = (UI_Button)GetChildAt(5);
            m_btnReplay = (UI_Button)GetChildAt(6);
            m_imgIsNew = (UI_imgIsNew)GetChildAt(7);
            m_btnShowTips = (UI_Button)GetChildAt(8);
            m_n52 = (UI_RedPointTip)GetChildAt(9);
            m_n55 = (FairyGUI.GImage)GetChildAt(10);
            m_n41 = (FairyGUI.GGroup)GetChildAt(11);
            m_t0 = GetTransitionAt(0);
        }
    }
}
