/*
 * Binds the paiqiuxiaoguo item on the BangdingComponent base, whose ConstructFromXML runs first.
 * It then keeps two images, a UI_mask child and the first transition, m_selected.
 */
namespace UIDoggame
{
    public class UI_paiqiuxiaoguo : BangdingComponent
    {
        public FairyGUI.GImage m_n2;
        public FairyGUI.GImage m_n7;
        public UI_mask m_n1;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgridn4d2ps";

        public static UI_paiqiuxiaoguo CreateInstance()
        {
            return (UI_paiqiuxiaoguo)FairyGUI.UIPackage.CreateObject("UIDoggame", "paiqiuxiaoguo");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n2 = (FairyGUI.GImage)GetChildAt(0);
            m_n7 = (FairyGUI.GImage)GetChildAt(1);
            m_n1 = (UI_mask)GetChildAt(2);
            // m_selected is transition 0, counted apart from the three children.
            m_selected = GetTransitionAt(0);
        }
    }
}
