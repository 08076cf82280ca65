using System.Windows.Forms;
using System.Xml;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// An element that a Controls element may hold.
    /// </summary>
    public interface IControlsChild
    {
        void AddNode(XmlNode controlsNode);

        void BuildTreeViewElement(TreeNode parentNode);
    }
}
