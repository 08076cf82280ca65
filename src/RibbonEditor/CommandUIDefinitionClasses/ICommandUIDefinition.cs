using System.Windows.Forms;
using System.Xml;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// An element that a CommandUIDefinition, or a container inside one, may hold.
    /// </summary>
    public interface ICommandUIDefinition
    {
        void AddNode(XmlNode parentNode);

        void BuildTreeViewElement(TreeNode parentNode);
    }
}
