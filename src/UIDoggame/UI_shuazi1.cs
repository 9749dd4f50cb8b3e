/*
 * Binds the shuazi1 item: after the base call creates its children, ConstructFromXML stores the
 * image at index 0 in m_n0.
 */
namespace UIDoggame
{
    public class UI_shuazi1 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgra1xsd2re";

        public static UI_shuazi1 CreateInstance()
        {
            return (UI_shuazi1)FairyGUI.UIPackage.CreateObject("UIDoggame", "shuazi1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
