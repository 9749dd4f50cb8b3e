/*
 * Binds the paiqiu11 item, whose only bound child is an image at index 0, read in ConstructFromXML
 * once the base call has built it.
 */
namespace UIDoggame
{
    public class UI_paiqiu11 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n87;
        public const string URL = "ui://nttwkbgrfw3rd2mh";

        public static UI_paiqiu11 CreateInstance()
        {
            return (UI_paiqiu11)FairyGUI.UIPackage.CreateObject("UIDoggame", "paiqiu11");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n87 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
