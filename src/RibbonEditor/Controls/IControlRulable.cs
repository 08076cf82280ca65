using System.Xml;

namespace RibbonEditor.Controls
{
    /// <summary>
    /// An edit panel that writes the element it edits.
    /// </summary>
    public interface IControlRulable
    {
        void BuildObjectXml(XmlNode parentNode);
    }
}
