/*
 * Binds the UIBackBlue item: two image children read by index, plus one transition, m_t0, taken
 * from the component's transition list after base construction.
 */
namespace UIDoggame
{
    public class UI_UIBackBlue : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n91;
        public FairyGUI.GImage m_n92;
        public FairyGUI.Transition m_t0;
        public const string URL = "ui://nttwkbgrbigvtp";

        public static UI_UIBackBlue CreateInstance()
        {
            return (UI_UIBackBlue)FairyGUI.UIPackage.CreateObject("UIDoggame", "UIBackBlue");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n91 = (FairyGUI.GImage)GetChildAt(0);
            m_n92 = (FairyGUI.GImage)GetChildAt(1);
            // Transitions are indexed separately from children, so index 0 here is the first
            // transition, not child 0.
            m_t0 = GetTransitionAt(0);
        }
    }
}
