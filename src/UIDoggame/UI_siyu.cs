/*
 * Binds the siyu item: CreateInstance builds it by package and item name, and ConstructFromXML
 * stores its index 0 image.
 */
namespace UIDoggame
{
    public class UI_siyu : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgrpc0ad2dl";

        public static UI_siyu CreateInstance()
        {
            return (UI_siyu)FairyGUI.UIPackage.CreateObject("UIDoggame", "siyu");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
