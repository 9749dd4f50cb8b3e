/*
 * Binds the shibei1 item on BangdingComponent. Once the base construction has run, it keeps the
 * image at child index 0 and the first transition as m_selected, from separate index lists.
 */
namespace UIDoggame
{
    public class UI_shibei1 : BangdingComponent
    {
        public FairyGUI.GImage m_n202;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrtpsyd2nd";

        public static UI_shibei1 CreateInstance()
        {
            return (UI_shibei1)FairyGUI.UIPackage.CreateObject("UIDoggame", "shibei1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n202 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
