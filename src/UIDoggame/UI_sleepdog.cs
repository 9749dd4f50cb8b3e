/*
 * Binds the sleepdog item on BangdingComponent. After the base construction, it keeps the image at
 * child index 0 and transition 0 as m_selected, from separate index lists.
 */
namespace UIDoggame
{
    public class UI_sleepdog : BangdingComponent
    {
        public FairyGUI.GImage m_n157;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgryilmd2fu";

        public static UI_sleepdog CreateInstance()
        {
            return (UI_sleepdog)FairyGUI.UIPackage.CreateObject("UIDoggame", "sleepdog");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n157 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
