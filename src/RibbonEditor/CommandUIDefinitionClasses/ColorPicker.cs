/*
 * Models a ribbon ColorPicker element with seven plain attributes, read from an XmlNode and
 * written back as a new ColorPicker element in the same order, plus a leaf tree node tagged with
 * this object. The constructor reads no child elements, so AddNode writes none, and any children
 * of the source element are not carried over.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A colour picker; its Colors child has no class and is not read.
    /// </summary>
    public class ColorPicker : ICommandUIDefinition, IControlsChild, IXmlBuildable
    {
        public string Command { get; set; }
        public string CommandPreview { get; set; }
        public string CommandRevert { get; set; }
        public string Id { get; set; }
        public string QueryCommand { get; set; }
        public int? Sequence { get; set; }
        public string TemplateAlias { get; set; }

        public ColorPicker()
        {
        }

        /// <summary>
        /// A failing attribute read shows the error in a message box and stops the remaining reads,
        /// leaving those properties null.
        /// </summary>
        public ColorPicker(XmlNode node)
        {
            try
            {
                Command = XmlHelper.GetAttribute(node, "Command");
                CommandPreview = XmlHelper.GetAttribute(node, "CommandPreview");
                CommandRevert = XmlHelper.GetAttribute(node, "CommandRevert");
                Id = XmlHelper.GetAttribute(node, "Id");
                QueryCommand = XmlHelper.GetAttribute(node, "QueryCommand");
                Sequence = XmlHelper.GetIntAttribute(node, "Sequence");
                TemplateAlias = XmlHelper.GetAttribute(node, "TemplateAlias");
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Exceptions are shown and not rethrown, so a parent's AddNode loop goes on to its next
        /// child.
        /// </summary>
        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "ColorPicker");
                XmlHelper.AddAttribute(node, "Command", Command);
                XmlHelper.AddAttribute(node, "CommandPreview", CommandPreview);
                XmlHelper.AddAttribute(node, "CommandRevert", CommandRevert);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "QueryCommand", QueryCommand);
                XmlHelper.AddAttribute(node, "Sequence", Sequence);
                XmlHelper.AddAttribute(node, "TemplateAlias", TemplateAlias);
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Adds a node labelled "ColorPicker" with the standard Delete menu and no child nodes.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("ColorPicker");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            parentNode.Nodes.Add(node);
        }
    }
}
