// Stand-in for FairyGUI's Controller: a selected page index over a fixed number of pages.
using System;

namespace FairyGUI
{
    public class Controller
    {
        int m_SelectedIndex;

        internal Controller(GComponent parent, string name, int pageCount)
        {
            this.parent = parent;
            this.name = name;
            this.pageCount = pageCount;
        }

        internal GComponent parent { get; }
        public string name { get; }
        public int pageCount { get; }

        /// <summary>The page shown, 0 to pageCount - 1; any other index throws.</summary>
        public int selectedIndex
        {
            get { return m_SelectedIndex; }
            set
            {
                if (value < 0 || value >= pageCount)
                    throw new ArgumentOutOfRangeException(nameof(value),
                        $"controller {name} of {parent.Describe()} has {pageCount} pages (0 to {pageCount - 1}); cannot select page {value}");
                m_SelectedIndex = value;
            }
        }
    }
}
