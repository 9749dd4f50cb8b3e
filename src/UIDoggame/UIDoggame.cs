/*
 * Typed wrappers for components of the FairyGUI package "UIDoggame". Each class has a factory that
 * asks UIPackage to build a named package item, and a ConstructFromXML override that caches
 * controllers, children and transitions in public fields by position. Those fields are filled only
 * after the base class has built the component from its package description. Every binding depends
 * on the child order stored in the package item, so reordering children in the editor breaks the
 * casts.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_Button2 : GButton
    {
        public Controller m_button;
        public GTextField LabelText;
        public const string URL = "ui://nttwkbgrxlp1d2v8";

        public static UI_Button2 CreateInstance()
        {
            // An unknown item name makes CreateObject return null, which the cast passes through.
            // An item not created as UI_Button2 makes the cast throw.
            return (UI_Button2)UIPackage.CreateObject("UIDoggame", "Button2");
        }

        public override void ConstructFromXML(XML xml)
        {
            // The base call must come first because it creates the children and controllers that
            // the index lookups below read.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            // Child 0 must be a text field, or this cast throws InvalidCastException.
            LabelText = (GTextField)GetChildAt(0);
        }
    }
}
namespace UIDoggame
{
    public class UI_getaward : GButton {
        public GImage Icon;
        public const string URL = "ui://nttwkbgrko41d2vn";

        public static UI_getaward CreateInstance() {
            return (UI_getaward)UIPackage.CreateObject("UIDoggame", "getaward");
        }

        public override void ConstructFromXML(XML xml) {
            base.ConstructFromXML(xml);

            Icon = (GImage)GetChildAt(0);
        }
    }
}
namespace UIDoggame
{
    public class UI_libao : GButton {
        public Controller m_button;
        public GImage Background;
        public GImage Badge;
        public const string URL = "ui://nttwkbgrxlp1d2vg";

        public static UI_libao CreateInstance() {
            return (UI_libao)UIPackage.CreateObject("UIDoggame", "libao");
        }

        public override void ConstructFromXML(XML xml) {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            Background = (GImage)GetChildAt(0);
            // Badge sits at a higher child index than Background, so FairyGUI draws it on top.
            Badge = (GImage)GetChildAt(1);
        }
    }
}
namespace UIDoggame {
    public class GiftEffectView : GComponent {
        public GGraph Frame;
        public GImage Glow;
        public GImage Backdrop;
        public GImage Shine;
        public UI_getaward AwardButton;
        public GImage Sparkle;
        public GTextField RewardText;
        public GGroup Container;
        public Transition OpenTransition;
        public Transition CloseTransition;
        public const string URL = "ui://nttwkbgrko41d2vm";

        public static GiftEffectView CreateInstance() {
            return (GiftEffectView)UIPackage.CreateObject("UIDoggame", "libaoxiaoguo");
        }

        public override void ConstructFromXML(XML xml) {
            base.ConstructFromXML(xml);

            Frame = (GGraph)GetChildAt(0);
            Glow = (GImage)GetChildAt(1);
            Backdrop = (GImage)GetChildAt(2);
            Shine = (GImage)GetChildAt(3);
            // The nested button was fully constructed during base.ConstructFromXML, so its Icon
            // field is already bound when this line runs.
            AwardButton = (UI_getaward)GetChildAt(4);
            Sparkle = (GImage)GetChildAt(5);
            RewardText = (GTextField)GetChildAt(6);
            // FairyGUI counts a GGroup as an ordinary entry in the child list, which puts it at
            // index 7 after the seven other children.
            Container = (GGroup)GetChildAt(7);
            // Transitions are indexed in their own list, separate from children. Neither
            // transition is played here.
            OpenTransition = GetTransitionAt(0);
            CloseTransition = GetTransitionAt(1);
        }
    }
}
namespace UIDoggame
{
    public class SoundOffButton : GButton {
        public Controller SoundController;
        public GImage OffIcon;
        public GImage OnIcon;
        public const string URL = "ui://nttwkbgryogod2v6";

        public static SoundOffButton CreateInstance() {
            return (SoundOffButton)UIPackage.CreateObject("UIDoggame", "yinxiaoguan");
        }

        public override void ConstructFromXML(XML xml) {
            base.ConstructFromXML(xml);

            SoundController = GetControllerAt(0);
            OffIcon = (GImage)GetChildAt(0);
            OnIcon = (GImage)GetChildAt(1);
        }
    }
}
namespace UIDoggame
{
    public class SoundOnButton : GButton {
        public Controller SoundController;
        public GImage OffIcon;
        public GImage OnIcon;
        public const string URL = "ui://nttwkbgryogod2v3";

        public static SoundOnButton CreateInstance() {
            return (SoundOnButton)UIPackage.CreateObject("UIDoggame", "yinxiaokai");
        }

        public override void ConstructFromXML(XML xml) {
            base.ConstructFromXML(xml);

            // This class binds the same layout as SoundOffButton: controller 0 and images at child
            // 0 and 1. Only the item name passed to CreateObject differs.
            SoundController = GetControllerAt(0);
            OffIcon = (GImage)GetChildAt(0);
            OnIcon = (GImage)GetChildAt(1);
        }
    }

}
