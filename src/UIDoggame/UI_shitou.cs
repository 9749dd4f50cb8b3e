/*
 * Binds the shitou item on BangdingComponent. After the base construction, it stores the image
 * child at index 0 and transition 0 as m_selected; children and transitions are indexed
 * separately.
 */
namespace UIDoggame
{
    public class UI_shitou : BangdingComponent
    {
        public FairyGUI.GImage m_n143;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrhxlzd2g6";

        public static UI_shitou CreateInstance()
        {
            return (UI_shitou)FairyGUI.UIPackage.CreateObject("UIDoggame", "shitou");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n143 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
