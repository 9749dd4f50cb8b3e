/*
 * Binds the snake1 item on BangdingComponent. Once the base has built the children, it reads the
 * image at index 0 and the first transition into m_selected.
 */
namespace UIDoggame
{
    public class UI_snake1 : BangdingComponent
    {
        public FairyGUI.GImage m_n200;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrtpsyd2ne";

        public static UI_snake1 CreateInstance()
        {
            return (UI_snake1)FairyGUI.UIPackage.CreateObject("UIDoggame", "snake1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n200 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
