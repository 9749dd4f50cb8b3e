/*
 * Binds the Slider1_grip item as a GButton subclass. After base construction, it keeps the first
 * controller and the first child image in public fields.
 */
namespace UIDoggame
{
    public class UI_Slider1_grip : FairyGUI.GButton
    {
        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgrqrdkd14r";

        public static UI_Slider1_grip CreateInstance()
        {
            return (UI_Slider1_grip)FairyGUI.UIPackage.CreateObject("UIDoggame", "Slider1_grip");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Controllers have their own index list, separate from the children.
            m_button = GetControllerAt(0);
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
