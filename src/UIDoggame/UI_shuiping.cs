/*
 * Binds the shuiping item, a GComponent with one image child, read at index 0 after
 * base.ConstructFromXML has built the display list.
 */
namespace UIDoggame
{
    public class UI_shuiping : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgrnysmd2ez";

        public static UI_shuiping CreateInstance()
        {
            return (UI_shuiping)FairyGUI.UIPackage.CreateObject("UIDoggame", "shuiping");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
