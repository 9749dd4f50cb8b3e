// Stand-in for FairyGUI's GRoot, Stage, UIConfig and GearBase: the 1280x720 screen that holds the
// shown components, the last touch, and the global settings the game sets.
using UnityEngine;

namespace FairyGUI
{
    public class GRoot : GComponent
    {
        public static GRoot inst { get; } = new GRoot();

        GRoot()
        {
            name = "GRoot";
            SetSize(1280, 720);
        }

        /// <summary>The object last touched (set by Touch).</summary>
        public GObject touchTarget { get; internal set; }
    }

    public class Stage
    {
        public static Stage inst { get; } = new Stage();

        /// <summary>Screen point of the last touch (set by Touch).</summary>
        public Vector2 touchPosition { get; internal set; }

        /// <summary>The object that last asked for focus.</summary>
        internal GObject focus { get; set; }
    }

    public static class UIConfig
    {
        public static string defaultFont = "";
    }

    public static class GearBase
    {
        /// <summary>When true, controller page changes take effect without tweening.</summary>
        public static bool disableAllTweenEffect;
    }
}
