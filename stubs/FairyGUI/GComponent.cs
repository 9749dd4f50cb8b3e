// Stand-in for FairyGUI's GComponent: an object with children, controllers and transitions,
// built from its package view by ConstructFromXML.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using FairyGUI.Utils;

namespace FairyGUI
{
    public class GComponent : GObject
    {
        readonly List<GObject> m_Children = new List<GObject>();
        readonly List<Transition> m_Transitions = new List<Transition>();

        public GComponent()
        {
            SetSize(1280, 720);
        }

        public List<Controller> Controllers { get; } = new List<Controller>();
        public int numChildren => m_Children.Count;

        public GObject GetChildAt(int index)
        {
            if (index < 0 || index >= m_Children.Count)
                throw new ArgumentOutOfRangeException(nameof(index), $"{Describe()} has no child at index {index} (it has {m_Children.Count})");
            return m_Children[index];
        }

        public GObject GetChild(string childName) => m_Children.Find(c => c.name == childName);

        public GObject[] GetChildren() => m_Children.ToArray();

        /// <summary>Appends the child above the others of the same or lower sortingOrder, taking it from its old parent.</summary>
        public GObject AddChild(GObject child)
        {
            if (child.parent != null) child.parent.RemoveChild(child);
            int index = m_Children.Count;
            while (index > 0 && m_Children[index - 1].sortingOrder > child.sortingOrder) index--;
            m_Children.Insert(index, child);
            child.parent = this;
            return child;
        }

        public GObject RemoveChild(GObject child)
        {
            if (child != null && child.parent == this)
            {
                m_Children.Remove(child);
                child.parent = null;
            }
            return child;
        }

        /// <summary>Brings the layout up to date now: a list places its items.</summary>
        public void EnsureBoundsCorrect()
        {
            // Only a list does anything here, by placing its items; any other component does
            // nothing, unlike FairyGUI, which recomputes its bounds when they have changed.
            if (this is GList list) list.LayoutItems();
        }

        public Controller GetControllerAt(int index)
        {
            if (index < 0 || index >= Controllers.Count)
                throw new ArgumentOutOfRangeException(nameof(index), $"{Describe()} has no controller at index {index} (it has {Controllers.Count})");
            return Controllers[index];
        }

        public Transition GetTransitionAt(int index)
        {
            if (index < 0 || index >= m_Transitions.Count)
                throw new ArgumentOutOfRangeException(nameof(index), $"{Describe()} has no transition at index {index} (it has {m_Transitions.Count})");
            return m_Transitions[index];
        }

        public Transition GetTransition(string transName) => m_Transitions.Find(t => t.name == transName);

        internal string Describe() => gameObjectName != null && gameObjectName != name ? $"{name} [{gameObjectName}]" : name;

        /// <summary>
        /// Builds the controllers, children (in view order) and transitions of this component's view
        /// element; a binding calls this first, then reads them.
        /// </summary>
        public virtual void ConstructFromXML(XML xml)
        {
            // Here this method itself builds the controllers, children and transitions from the
            // element, unlike FairyGUI, where ConstructFromXML is an empty hook that runs after
            // they are built; an override that skips base gets nothing, so its GetChildAt(0)
            // throws.
            string pkgName = (string)xml.element.Parent?.Attribute("name");
            foreach (XElement e in xml.element.Elements())
            {
                string elementName = (string)e.Attribute("name") ?? "";
                switch (e.Name.LocalName)
                {
                    case "controller":
                        Controllers.Add(new Controller(this, elementName, (int?)e.Attribute("pages") ?? 2));
                        break;
                    case "transition":
                        var trans = new Transition(this, elementName, UIPackage.Number(e, "duration") ?? 0);
                        foreach (XElement label in e.Elements("label"))
                            trans.AddLabel((string)label.Attribute("name"), UIPackage.Number(label, "time") ?? 0);
                        m_Transitions.Add(trans);
                        break;
                    default:
                        AddChild(UIPackage.CreateChild(pkgName, e));
                        break;
                }
            }
        }

        public override void Dispose()
        {
            if (isDisposed) return;
            foreach (Transition t in m_Transitions) t.Stop();
            base.Dispose();
            foreach (GObject child in m_Children.ToArray()) child.Dispose();
        }
    }
}
