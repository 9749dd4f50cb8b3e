/*
 * Binds the qizhi item: CreateInstance builds it by package and item name, and ConstructFromXML
 * keeps the image at child index 0 after base construction.
 */
namespace UIDoggame
{
    public class UI_qizhi : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n185;
        public const string URL = "ui://nttwkbgrwptjd2ql";

        public static UI_qizhi CreateInstance()
        {
            return (UI_qizhi)FairyGUI.UIPackage.CreateObject("UIDoggame", "qizhi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n185 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
