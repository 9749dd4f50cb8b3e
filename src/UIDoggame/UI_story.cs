/*
 * Binds the story item. After the base call builds them, ConstructFromXML reads one controller
 * (m_c1), sixteen children (indexes 0 to 15) and one transition (m_t6), each from its own index
 * list. Several children are classes bound the same way, such as UI_stone and UI_shuzhi, so each
 * cast needs the package to produce that exact class for the child.
 */
namespace UIDoggame
{
    public class UI_story : FairyGUI.GComponent
    {
        public FairyGUI.Controller m_c1;
        public UI_xianzhi m_n35;
        public FairyGUI.GImage m_n79;
        public UI_man_huangry m_man_huangry;
        public FairyGUI.GImage m_n72;
        public UI_woodbox m_woodbox;
        public FairyGUI.GImage m_n69;
        public UI_yasuobinggan m_yasuobinggan;
        public UI_axe m_axe;
        public UI_stone m_stone;
        public UI_shuzhi m_shuzhi;
        public FairyGUI.GImage m_n74;
        public FairyGUI.GTextField m_n75;
        public FairyGUI.GTextField m_n76;
        public FairyGUI.GTextField m_n77;
        public UI_Button1 m_n78;
        public FairyGUI.GGroup m_LevelContent;
        public FairyGUI.Transition m_t6;
        public const string URL = "ui://nttwkbgrii07d2ub";

        public static UI_story CreateInstance()
        {
            return (UI_story)FairyGUI.UIPackage.CreateObject("UIDoggame", "story");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Controllers, children and transitions use separate indexes. Reading the controller
            // first is therefore not required, as long as the base call has already run.
            m_c1 = GetControllerAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(0);
            m_n79 = (FairyGUI.GImage)GetChildAt(1);
            m_man_huangry = (UI_man_huangry)GetChildAt(2);
            m_n72 = (FairyGUI.GImage)GetChildAt(3);
            m_woodbox = (UI_woodbox)GetChildAt(4);
            m_n69 = (FairyGUI.GImage)GetChildAt(5);
            m_yasuobinggan = (UI_yasuobinggan)GetChildAt(6);
            m_axe = (UI_axe)GetChildAt(7);
            m_stone = (UI_stone)GetChildAt(8);
            m_shuzhi = (UI_shuzhi)GetChildAt(9);
            m_n74 = (FairyGUI.GImage)GetChildAt(10);
            m_n75 = (FairyGUI.GTextField)GetChildAt(11);
            m_n76 = (FairyGUI.GTextField)GetChildAt(12);
            m_n77 = (FairyGUI.GTextField)GetChildAt(13);
            m_n78 = (UI_Button1)GetChildAt(14);
            // m_LevelContent is a GGroup, which is itself a display-list child, so it uses index
            // 15 like any other child.
            m_LevelContent = (FairyGUI.GGroup)GetChildAt(15);
            m_t6 = GetTransitionAt(0);
        }
    }
}
