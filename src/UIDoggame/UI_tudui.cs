/*
 * Binds the tudui item on BangdingComponent. After the base construction, it keeps the image at
 * child index 0 and the first transition, here named m_t0.
 */
namespace UIDoggame
{
    public class UI_tudui : BangdingComponent
    {
        public FairyGUI.GImage m_n164;
        public FairyGUI.Transition m_t0;
        public const string URL = "ui://nttwkbgrwvmdd2ft";

        public static UI_tudui CreateInstance()
        {
            return (UI_tudui)FairyGUI.UIPackage.CreateObject("UIDoggame", "tudui");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n164 = (FairyGUI.GImage)GetChildAt(0);
            m_t0 = GetTransitionAt(0);
        }
    }
}
