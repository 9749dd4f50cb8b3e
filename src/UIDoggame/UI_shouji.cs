/*
 * Binds the shouji item on BangdingComponent. After base construction, it keeps the image child at
 * index 0 and the first transition as m_selected, each from its own list.
 */
namespace UIDoggame
{
    public class UI_shouji : BangdingComponent
    {
        public FairyGUI.GImage m_n209;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgre04wd2k4";

        public static UI_shouji CreateInstance()
        {
            return (UI_shouji)FairyGUI.UIPackage.CreateObject("UIDoggame", "shouji");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n209 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
