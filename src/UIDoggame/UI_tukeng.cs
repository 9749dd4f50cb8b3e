/*
 * Binds the tukeng item on BangdingComponent. After the base construction, it stores the image
 * child at index 0 and transition 0 as m_selected, each from its own index list.
 */
namespace UIDoggame
{
    public class UI_tukeng : BangdingComponent
    {
        public FairyGUI.GImage m_n203;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrtpsyd2nf";

        public static UI_tukeng CreateInstance()
        {
            return (UI_tukeng)FairyGUI.UIPackage.CreateObject("UIDoggame", "tukeng");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n203 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
