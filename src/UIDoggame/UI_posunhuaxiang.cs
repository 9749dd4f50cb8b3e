/*
 * Binds the posunhuaxiang item. CreateInstance builds it from the UIDoggame package, and
 * ConstructFromXML keeps its single image child, index 0, once the base has created it.
 */
namespace UIDoggame
{
    public class UI_posunhuaxiang : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgrpdmud2e2";

        public static UI_posunhuaxiang CreateInstance()
        {
            return (UI_posunhuaxiang)FairyGUI.UIPackage.CreateObject("UIDoggame", "posunhuaxiang");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
