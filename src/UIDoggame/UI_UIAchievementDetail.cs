/*
 * Binds the UIAchievementDetail item. Its nine children are read by index 0 to 8 into typed
 * fields, among them a close button, a GLoader, two text fields and a group.
 */
namespace UIDoggame
{
    public class UI_UIAchievementDetail : FairyGUI.GComponent
    {
        public FairyGUI.GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public FairyGUI.GImage m_n50;
        public UI_Button m_btnClose;
        public FairyGUI.GTextField m_lblTitle;
        public FairyGUI.GLoader m_achieveitem;
        public UI_imgIsNew m_n44;
        public FairyGUI.GTextField m_txtWinContent;
        public FairyGUI.GGroup m_n49;
        public const string URL = "ui://nttwkbgrca5dd14e";

        public static UI_UIAchievementDetail CreateInstance()
        {
            return (UI_UIAchievementDetail)FairyGUI.UIPackage.CreateObject("UIDoggame", "UIAchievementDetail");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // The base call must run first, because it creates the children that the GetChildAt
            // calls below index into.
            base.ConstructFromXML(xml);

            m_n27 = (FairyGUI.GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n50 = (FairyGUI.GImage)GetChildAt(2);
            m_btnClose = (UI_Button)GetChildAt(3);
            m_lblTitle = (FairyGUI.GTextField)GetChildAt(4);
            m_achieveitem = (FairyGUI.GLoader)GetChildAt(5);
            m_n44 = (UI_imgIsNew)GetChildAt(6);
            m_txtWinContent = (FairyGUI.GTextField)GetChildAt(7);
            // The group is itself a child, so it takes a slot in the same index sequence as the
            // visible elements.
            m_n49 = (FairyGUI.GGroup)GetChildAt(8);
        }
    }
}
