// Stand-in for FairyGUI's FairyGUI.Utils.XML: one element of a package view, handed to ConstructFromXML.
using System.Xml.Linq;

namespace FairyGUI.Utils
{
    public class XML
    {
        public XML(XElement element)
        {
            this.element = element;
        }

        internal XElement element { get; }
    }
}
