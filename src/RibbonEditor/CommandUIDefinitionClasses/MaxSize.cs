/*
 * Holds the four attributes of a MaxSize element and copies them between XML and the editor's tree
 * as a leaf with no children. The constructor and AddNode handle the attributes in the same order
 * and under the same names, so a node that is read and written back keeps them.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// The largest layout a group takes when a tab scales.
    /// </summary>
    public class MaxSize : ICommandUIDefinition, IXmlBuildable
    {
        /// <summary>
        /// GroupId and Size are free text; nothing here checks them against any group or layout.
        /// </summary>
        public string GroupId { get; set; }
        public string Id { get; set; }
        public int? Sequence { get; set; }
        public string Size { get; set; }

        public MaxSize()
        {
        }

        public MaxSize(XmlNode node)
        {
            try
            {
                GroupId = XmlHelper.GetAttribute(node, "GroupId");
                Id = XmlHelper.GetAttribute(node, "Id");
                Sequence = XmlHelper.GetIntAttribute(node, "Sequence");
                Size = XmlHelper.GetAttribute(node, "Size");
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// A failure is shown in a message box and not rethrown, so attributes already written stay
        /// on the node.
        /// </summary>
        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "MaxSize");
                XmlHelper.AddAttribute(node, "GroupId", GroupId);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "Sequence", Sequence);
                XmlHelper.AddAttribute(node, "Size", Size);
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("MaxSize");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            parentNode.Nodes.Add(node);
        }
    }
}
