// Stand-in for FairyGUI's widget classes: GButton, GList, GSlider, GImage, GGraph, GTextField,
// GTextInput, GLoader, GMovieClip and GGroup (no drawing; the state the game reads and sets).
namespace FairyGUI
{
    public class GButton : GComponent
    {
    }

    /// <summary>A list whose children are its items, placed one under another.</summary>
    public class GList : GComponent
    {
        /// <summary>Called with data = the item clicked (sender = the list).</summary>
        public EventListener onClickItem => Listener("onClickItem");

        internal void LayoutItems()
        {
            float top = 0;
            foreach (GObject item in GetChildren())
            {
                item.x = 0;
                item.y = top;
                top += item.height * item.scaleY;
            }
        }
    }

    public class GSlider : GComponent
    {
        internal const double max = 100;
        public double value { get; set; }
        public EventListener onChanged => Listener("onChanged");
    }

    public class GImage : GObject
    {
        float m_FillAmount = 1;

        /// <summary>The part of the image shown, 0 to 1.</summary>
        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = value < 0 ? 0 : value > 1 ? 1 : value; }
        }
    }

    public class GGraph : GObject
    {
    }

    public class GTextField : GObject
    {
    }

    public class GTextInput : GTextField
    {
    }

    /// <summary>Shows the picture at url; its icon is its url.</summary>
    public class GLoader : GObject
    {
        public string url { get; set; }

        public override string icon
        {
            get { return url; }
            set { url = value; }
        }
    }

    public class GMovieClip : GObject
    {
    }

    public class GGroup : GObject
    {
    }
}
