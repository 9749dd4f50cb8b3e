/*
 * Binds the shengzi item. After the base call creates its children from XML, ConstructFromXML
 * stores the image at index 0 in m_n0.
 */
namespace UIDoggame
{
    public class UI_shengzi : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgrse3ud2gr";

        public static UI_shengzi CreateInstance()
        {
            return (UI_shengzi)FairyGUI.UIPackage.CreateObject("UIDoggame", "shengzi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
