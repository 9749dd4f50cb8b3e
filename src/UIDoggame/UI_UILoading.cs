/*
 * Binds the UILoading item. After the base call builds the display list, its four children (a
 * graph, a UI_xianzhi, a text field and a movie clip) are read by index 0 to 3.
 */
namespace UIDoggame
{
    public class UI_UILoading : FairyGUI.GComponent
    {
        public FairyGUI.GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public FairyGUI.GTextField m_n39;
        public FairyGUI.GMovieClip m_n40;
        public const string URL = "ui://nttwkbgrrz1yto";

        public static UI_UILoading CreateInstance()
        {
            return (UI_UILoading)FairyGUI.UIPackage.CreateObject("UIDoggame", "UILoading");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (FairyGUI.GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n39 = (FairyGUI.GTextField)GetChildAt(2);
            m_n40 = (FairyGUI.GMovieClip)GetChildAt(3);
        }
    }
}
