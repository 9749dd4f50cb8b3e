/*
 * Binds the role item, a GComponent whose one image child is read at index 0 once
 * base.ConstructFromXML has built the display list.
 */
namespace UIDoggame
{
    public class UI_role : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n168;
        public const string URL = "ui://nttwkbgridn4d2q1";

        public static UI_role CreateInstance()
        {
            return (UI_role)FairyGUI.UIPackage.CreateObject("UIDoggame", "role");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n168 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
