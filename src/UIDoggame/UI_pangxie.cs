/*
 * Binds the pangxie item on BangdingComponent. After the base construction runs, it keeps the
 * image child at index 0 and transition 0 as m_selected, each from its own index list.
 */
namespace UIDoggame
{
    public class UI_pangxie : BangdingComponent
    {
        public FairyGUI.GImage m_n0;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrsiocd2dv";

        public static UI_pangxie CreateInstance()
        {
            return (UI_pangxie)FairyGUI.UIPackage.CreateObject("UIDoggame", "pangxie");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
