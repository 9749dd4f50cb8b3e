/*
 * Wraps the RedPointTip package item: CreateInstance has UIPackage build it, and ConstructFromXML
 * waits for the base to build the children from XML, then keeps the graph at index 0 and the text
 * field at index 1.
 */
namespace UIDoggame
{
    public class UI_RedPointTip : FairyGUI.GComponent
    {
        public FairyGUI.GGraph m_n91;
        public FairyGUI.GTextField m_lblNum;
        public const string URL = "ui://nttwkbgrrnf1t2";

        public static UI_RedPointTip CreateInstance()
        {
            return (UI_RedPointTip)FairyGUI.UIPackage.CreateObject("UIDoggame", "RedPointTip");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n91 = (FairyGUI.GGraph)GetChildAt(0);
            m_lblNum = (FairyGUI.GTextField)GetChildAt(1);
        }
    }
}
