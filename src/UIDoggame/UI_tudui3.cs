/*
 * Binds the tudui3 item on BangdingComponent. Once the base has built the children, it reads the
 * image at index 0 and transition 0 into m_selected.
 */
namespace UIDoggame
{
    public class UI_tudui3 : BangdingComponent
    {
        public FairyGUI.GImage m_n205;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrqdu7d2nt";

        public static UI_tudui3 CreateInstance()
        {
            return (UI_tudui3)FairyGUI.UIPackage.CreateObject("UIDoggame", "tudui3");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n205 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
