using System.Windows.Forms;
using System.Xml;

namespace RibbonEditor.Templates
{
    /// <summary>
    /// An element that a template Row may hold.
    /// </summary>
    public interface ITemplate
    {
        void AddNode(XmlNode rowNode);

        void BuildTreeViewElement(TreeNode parentNode);
    }
}
