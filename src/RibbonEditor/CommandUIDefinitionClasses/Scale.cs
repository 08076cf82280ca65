/*
 * Holds the five attributes of a Scale element and copies them between XML and the editor's tree
 * as a leaf. The constructor reads them, and AddNode writes them back under the same names and in
 * the same order. BuildTreeViewElement adds a tree node that holds this object in its Tag.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A step in which a group takes a smaller layout when a tab scales.
    /// </summary>
    public class Scale : ICommandUIDefinition, IXmlBuildable
    {
        public string GroupId { get; set; }
        public string Id { get; set; }
        public int? Sequence { get; set; }
        /// <summary>
        /// Size and PopupSize are kept as plain strings, so any value passes through unchecked.
        /// </summary>
        public string Size { get; set; }
        public string PopupSize { get; set; }

        public Scale()
        {
        }

        /// <summary>
        /// On failure the error box is shown, and the properties not yet read stay null.
        /// </summary>
        public Scale(XmlNode node)
        {
            try
            {
                GroupId = XmlHelper.GetAttribute(node, "GroupId");
                Id = XmlHelper.GetAttribute(node, "Id");
                Sequence = XmlHelper.GetIntAttribute(node, "Sequence");
                Size = XmlHelper.GetAttribute(node, "Size");
                PopupSize = XmlHelper.GetAttribute(node, "PopupSize");
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// The error is shown and not rethrown, so the caller cannot tell that a write stopped
        /// early.
        /// </summary>
        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "Scale");
                XmlHelper.AddAttribute(node, "GroupId", GroupId);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "Sequence", Sequence);
                XmlHelper.AddAttribute(node, "Size", Size);
                XmlHelper.AddAttribute(node, "PopupSize", PopupSize);
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("Scale");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            parentNode.Nodes.Add(node);
        }
    }
}
