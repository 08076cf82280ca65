using System.Xml;

namespace RibbonEditor
{
    /// <summary>
    /// Reads and writes the elements and attributes of the ribbon XML.
    /// </summary>
    public class XmlHelper
    {
        /// <summary>
        /// Appends a new element, in the parent's namespace, and returns it.
        /// </summary>
        public static XmlNode AddNode(XmlNode parent, string name)
        {
            XmlDocument document = parent as XmlDocument ?? parent.OwnerDocument;
            return parent.AppendChild(document.CreateElement(name, parent.NamespaceURI));
        }

        /// <summary>
        /// Returns the attribute's value, or an empty string when the node does not have it.
        /// </summary>
        public static string GetAttribute(XmlNode node, string name)
        {
            XmlAttribute attribute = node.Attributes == null ? null : node.Attributes[name];
            return attribute == null ? string.Empty : attribute.Value;
        }

        /// <summary>
        /// Writes nothing for null or an empty string; a bool is written "true" or "false".
        /// </summary>
        public static void AddAttribute(XmlNode node, string name, object value)
        {
            if (value == null || value as string == string.Empty) return;

            string text = value is bool ? ((bool)value ? "true" : "false") : value.ToString();
            ((XmlElement)node).SetAttribute(name, text);
        }
    }
}
