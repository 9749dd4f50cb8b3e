/*
 * Binds the Slider1 item as a GSlider subclass. Once base construction has created the children,
 * it exposes the background image, the bar and the grip by fixed index.
 */
namespace UIDoggame
{
    public class UI_Slider1 : FairyGUI.GSlider
    {
        public FairyGUI.GImage m_n0;
        public UI_bar_yinliang m_bar;
        public UI_Slider1_grip m_grip;
        public const string URL = "ui://nttwkbgrqrdkd14s";

        public static UI_Slider1 CreateInstance()
        {
            return (UI_Slider1)FairyGUI.UIPackage.CreateObject("UIDoggame", "Slider1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            // Both casts need children 1 and 2 to be exactly these bound classes, or the cast
            // throws InvalidCastException.
            m_bar = (UI_bar_yinliang)GetChildAt(1);
            m_grip = (UI_Slider1_grip)GetChildAt(2);
        }
    }
}
