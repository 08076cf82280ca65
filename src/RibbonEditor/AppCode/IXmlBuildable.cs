using System.Xml;

namespace RibbonEditor.AppCode
{
    /// <summary>
    /// An object that writes itself as a new element under the given parent node.
    /// </summary>
    public interface IXmlBuildable
    {
        void AddNode(XmlNode parentNode);
    }
}
