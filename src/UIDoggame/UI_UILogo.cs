/*
 * Binds the UILogo item. CreateInstance builds it from the UIDoggame package, and ConstructFromXML
 * reads five children by index 0 to 4, ending with the text field m_LabelVersionNumber.
 */
namespace UIDoggame
{
    public class UI_UILogo : FairyGUI.GComponent
    {
        public FairyGUI.GGraph m_n48;
        public UI_xianzhi m_xianzhi;
        public FairyGUI.GTextField m_n49;
        public FairyGUI.GTextField m_n50;
        public FairyGUI.GTextField m_LabelVersionNumber;
        public const string URL = "ui://nttwkbgrg1zirz";

        public static UI_UILogo CreateInstance()
        {
            return (UI_UILogo)FairyGUI.UIPackage.CreateObject("UIDoggame", "UILogo");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Index order must match the layout's child order; a child of another type at an index
            // makes its cast throw.
            m_n48 = (FairyGUI.GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n49 = (FairyGUI.GTextField)GetChildAt(2);
            m_n50 = (FairyGUI.GTextField)GetChildAt(3);
            m_LabelVersionNumber = (FairyGUI.GTextField)GetChildAt(4);
        }
    }
}
