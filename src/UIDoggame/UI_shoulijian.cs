/*
 * Binds the shoulijian item, a plain GComponent whose single image child ConstructFromXML reads at
 * index 0 once the base has built it.
 */
namespace UIDoggame
{
    public class UI_shoulijian : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n239;
        public const string URL = "ui://nttwkbgr7rn3d2hy";

        public static UI_shoulijian CreateInstance()
        {
            return (UI_shoulijian)FairyGUI.UIPackage.CreateObject("UIDoggame", "shoulijian");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n239 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
