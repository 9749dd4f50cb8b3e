/*
 * Binds the TiliComp item, a component with one image child, which ConstructFromXML reads at index
 * 0 after the base call has built the children.
 */
namespace UIDoggame
{
    public class UI_TiliComp : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n15;
        public const string URL = "ui://nttwkbgrmkzpd1o5";

        public static UI_TiliComp CreateInstance()
        {
            return (UI_TiliComp)FairyGUI.UIPackage.CreateObject("UIDoggame", "TiliComp");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n15 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
