// Stand-in for FairyGUI's UIPackage and UIObjectFactory: packages are read from the plain view files
// Resources/<name>_fui.xml and their items are built into objects, with the classes registered by URL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using FairyGUI.Utils;
using UnityEngine;

namespace FairyGUI
{
    public class UIPackage
    {
        static readonly Dictionary<string, UIPackage> s_Packages = new Dictionary<string, UIPackage>();
        readonly Dictionary<string, XElement> m_Items = new Dictionary<string, XElement>();

        UIPackage(XElement root)
        {
            id = (string)root.Attribute("id") ?? "";
            name = (string)root.Attribute("name") ?? "";
            foreach (XElement item in root.Elements())
                m_Items[(string)item.Attribute("name") ?? ""] = item;
        }

        internal string id { get; }
        internal string name { get; }

        /// <summary>Reads Resources/&lt;name&gt;_fui.xml beside the program once; later calls return the same package.</summary>
        public static UIPackage AddPackage(string assetPath)
        {
            if (s_Packages.TryGetValue(assetPath, out UIPackage known)) return known;
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", assetPath + "_fui.xml");
            var pkg = new UIPackage(XDocument.Load(file).Root);
            s_Packages[pkg.name] = pkg;
            s_Packages[pkg.id] = pkg;
            s_Packages[assetPath] = pkg;
            return pkg;
        }

        /// <summary>Builds a package item, or logs and answers null when the package or item is unknown.</summary>
        public static GObject CreateObject(string pkgName, string resName)
        {
            if (pkgName == null || !s_Packages.TryGetValue(pkgName, out UIPackage pkg))
            {
                Debug.LogWarning($"FairyGUI: package not found: {pkgName}");
                return null;
            }
            if (resName == null || !pkg.m_Items.TryGetValue(resName, out XElement item))
            {
                Debug.LogWarning($"FairyGUI: resource not found: {resName} in {pkgName}");
                return null;
            }
            string url = "ui://" + pkg.id + ((string)item.Attribute("id") ?? resName);
            Type type = UIObjectFactory.TypeFor(url) ?? TypeFor(item.Name.LocalName, (string)item.Attribute("extention"));
            var obj = (GObject)Activator.CreateInstance(type);
            obj.name = resName;
            obj.gameObjectName = resName;
            obj.resourceURL = url;
            // The size falls back to 1280 by 720 when the item gives none; FairyGUI sizes an
            // object from its package item's own data, with no fixed fallback of this kind.
            obj.SetSize(Number(item, "width") ?? 1280, Number(item, "height") ?? 720);
            if (obj is GComponent com) com.ConstructFromXML(new XML(item));
            return obj;
        }

        /// <summary>One child element of a component's view: named, sized 100x100 unless given, placed at x, y.</summary>
        internal static GObject CreateChild(string pkgName, XElement e)
        {
            string tag = e.Name.LocalName;
            string src = (string)e.Attribute("src");
            GObject child = tag == "component" && src != null ? CreateObject(pkgName, src) : null;
            if (child == null) child = (GObject)Activator.CreateInstance(TypeFor(tag, null));
            child.name = (string)e.Attribute("name") ?? "";
            child.SetSize(Number(e, "width") ?? 100, Number(e, "height") ?? 100);
            child.x = Number(e, "x") ?? 0;
            child.y = Number(e, "y") ?? 0;
            if (e.Attribute("text") != null) child.text = (string)e.Attribute("text");
            if ((string)e.Attribute("visible") == "false") child.visible = false;
            if (child is GList list)
            {
                int count = (int?)e.Attribute("count") ?? 0;
                for (int i = 0; i < count; i++)
                {
                    GObject item = CreateObject(pkgName, (string)e.Attribute("item"));
                    if (item != null) list.AddChild(item);
                }
                list.LayoutItems();
            }
            return child;
        }

        static Type TypeFor(string tag, string extention)
        {
            switch (tag)
            {
                case "image": return typeof(GImage);
                case "graph": return typeof(GGraph);
                case "text": return typeof(GTextField);
                case "input": return typeof(GTextInput);
                case "loader": return typeof(GLoader);
                case "movieclip": return typeof(GMovieClip);
                case "group": return typeof(GGroup);
                case "list": return typeof(GList);
            }
            if (extention == "Button") return typeof(GButton);
            if (extention == "Slider") return typeof(GSlider);
            return typeof(GComponent);
        }

        internal static float? Number(XElement e, string attr)
        {
            string s = (string)e.Attribute(attr);
            return s == null ? (float?)null : float.Parse(s, CultureInfo.InvariantCulture);
        }
    }

    public static class UIObjectFactory
    {
        static readonly Dictionary<string, Type> s_Extensions = new Dictionary<string, Type>();

        /// <summary>Objects of the package item at url ("ui://" + package id + item id) are made as type.</summary>
        public static void SetPackageItemExtension(string url, Type type)
        {
            s_Extensions[url] = type;
        }

        internal static Type TypeFor(string url) => s_Extensions.TryGetValue(url, out Type type) ? type : null;
    }
}
