/*
 * Binds the pangxieyundao item, a plain GComponent with one image child that ConstructFromXML
 * stores in m_n0 after the base call has built it.
 */
namespace UIDoggame
{
    public class UI_pangxieyundao : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgrsiocd2dx";

        public static UI_pangxieyundao CreateInstance()
        {
            return (UI_pangxieyundao)FairyGUI.UIPackage.CreateObject("UIDoggame", "pangxieyundao");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
