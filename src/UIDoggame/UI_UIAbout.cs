/*
 * Binds the UIAbout item. CreateInstance builds it from the UIDoggame package, and
 * ConstructFromXML maps its eight children, indexes 0 to 7, onto typed fields in display-list
 * order.
 */
namespace UIDoggame
{
    public class UI_UIAbout : FairyGUI.GComponent
    {
        public UI_xianzhi m_xianzhi;
        public FairyGUI.GGraph m_n46;
        public FairyGUI.GGraph m_n47;
        public FairyGUI.GImage m_n62;
        public UI_Button m_btnNo;
        public FairyGUI.GImage m_n63;
        public FairyGUI.GImage m_n64;
        public FairyGUI.GGroup m_n60;
        public const string URL = "ui://nttwkbgrqrdkd14t";

        public static UI_UIAbout CreateInstance()
        {
            return (UI_UIAbout)FairyGUI.UIPackage.CreateObject("UIDoggame", "UIAbout");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Each cast assumes the child at that index has that exact type. A child of another
            // type at an index makes that cast throw InvalidCastException, so field order must
            // follow the layout's child order.
            m_xianzhi = (UI_xianzhi)GetChildAt(0);
            m_n46 = (FairyGUI.GGraph)GetChildAt(1);
            m_n47 = (FairyGUI.GGraph)GetChildAt(2);
            m_n62 = (FairyGUI.GImage)GetChildAt(3);
            m_btnNo = (UI_Button)GetChildAt(4);
            m_n63 = (FairyGUI.GImage)GetChildAt(5);
            m_n64 = (FairyGUI.GImage)GetChildAt(6);
            m_n60 = (FairyGUI.GGroup)GetChildAt(7);
        }
    }
}
