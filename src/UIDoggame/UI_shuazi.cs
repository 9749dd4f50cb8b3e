/*
 * Binds the shuazi item. CreateInstance builds it from the UIDoggame package, and ConstructFromXML
 * keeps the image at child index 0.
 */
namespace UIDoggame
{
    public class UI_shuazi : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgridn4d2pq";

        public static UI_shuazi CreateInstance()
        {
            return (UI_shuazi)FairyGUI.UIPackage.CreateObject("UIDoggame", "shuazi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
