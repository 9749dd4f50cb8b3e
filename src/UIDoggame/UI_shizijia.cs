/*
 * Binds the shizijia item on BangdingComponent. Once the base call has built the children, it
 * reads the image at index 0 and transition 0 into m_selected.
 */
namespace UIDoggame
{
    public class UI_shizijia : BangdingComponent
    {
        public FairyGUI.GImage m_n86;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrfw3rd2mg";

        public static UI_shizijia CreateInstance()
        {
            return (UI_shizijia)FairyGUI.UIPackage.CreateObject("UIDoggame", "shizijia");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n86 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
