using System;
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
        /// An integer attribute; null when the node does not have it, and a text that is not a whole
        /// number throws.
        /// </summary>
        public static int? GetIntAttribute(XmlNode node, string name)
        {
            string value = GetAttribute(node, name);
            return value.Length > 0 ? int.Parse(value) : (int?)null;
        }

        /// <summary>
        /// A boolean attribute; null when the node does not have it. Only the exact lowercase text
        /// "true" gives true.
        /// </summary>
        public static bool? GetBoolAttribute(XmlNode node, string name)
        {
            string value = GetAttribute(node, name);
            return value.Length > 0 ? value == "true" : (bool?)null;
        }

        /// <summary>
        /// An enumeration attribute; null when the node does not have it. The name is matched case
        /// sensitively, and an unknown one throws.
        /// </summary>
        public static T? GetEnumAttribute<T>(XmlNode node, string name) where T : struct
        {
            string value = GetAttribute(node, name);
            return value.Length > 0 ? (T)Enum.Parse(typeof(T), value) : (T?)null;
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
