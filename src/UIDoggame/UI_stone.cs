/*
 * Binds the stone item on BangdingComponent. After the base construction, it keeps the image child
 * at index 0 and transition 0 as m_selected.
 */
namespace UIDoggame
{
    public class UI_stone : BangdingComponent
    {
        public FairyGUI.GImage m_n60;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrnu0zd28d";

        public static UI_stone CreateInstance()
        {
            return (UI_stone)FairyGUI.UIPackage.CreateObject("UIDoggame", "stone");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n60 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
