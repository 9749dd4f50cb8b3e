/*
 * Binds the shuzhi item. ConstructFromXML keeps its image at child index 0 once the base call has
 * built the children from XML.
 */
namespace UIDoggame
{
    public class UI_shuzhi : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n61;
        public const string URL = "ui://nttwkbgrl3sad28h";

        public static UI_shuzhi CreateInstance()
        {
            return (UI_shuzhi)FairyGUI.UIPackage.CreateObject("UIDoggame", "shuzhi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n61 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
