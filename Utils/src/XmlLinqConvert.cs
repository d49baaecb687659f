using System.Xml;
using System.Xml.Linq;

namespace Utils
{
    public static class XmlLinqConvert
    {    
        public static XmlDocument ToXmlDocument(this XDocument xdoc)//расширения нужно хранить в статическом классе!
        {
            XmlDocument xmldoc = new XmlDocument();
            // No resolver, so loading does not fetch external DTDs or entities.
            xmldoc.XmlResolver = null;
            xmldoc.Load(xdoc.CreateReader());
            return xmldoc;
        }
        public static XDocument ToXDocument(this XmlDocument xmldoc)
        {
            return XDocument.Load(xmldoc.CreateNavigator().ReadSubtree());
        }
        // Convert an XElement to an XmlElement.
        // Requires the System.Xml and System.Xml.Linq namespaces.
        public static XmlElement ToXmlElement(this XElement xelement)
        {
            // The node is owned by a throwaway document; import it before adding it to another
            // document.
            return new XmlDocument().ReadNode(xelement.CreateReader()) as XmlElement;
        }
        // Convert an XmlElement to an XElement.
        // Requires the System.Xml and System.Xml.Linq namespaces.
        public static XElement ToXElement(this XmlElement xmlelement)
        {
            return XElement.Load(xmlelement.CreateNavigator().ReadSubtree());
        }
    }
}
