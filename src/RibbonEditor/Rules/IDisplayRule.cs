using System.Windows.Forms;
using System.Xml;

namespace RibbonEditor.Rules
{
    /// <summary>
    /// A rule that a DisplayRule definition holds.
    /// </summary>
    public interface IDisplayRule
    {
        void AddNode(XmlNode displayRuleNode);

        void BuildTreeViewElement(TreeNode parentNode);
    }
}
