/*
 * Holds the attributes of an InsertTable element, which has no child elements, and copies them
 * between XML and the editor's tree. The constructor reads each attribute from a node, and AddNode
 * writes the same set back in the same order. BuildTreeViewElement adds a leaf tree node that
 * carries this object in its Tag. Nullable types let CommandType and Sequence hold no value.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A control that inserts a table.
    /// </summary>
    public class InsertTable : ICommandUIDefinition, IControlsChild, IXmlBuildable
    {
        public string Alt { get; set; }
        public string Command { get; set; }
        public Enumerations.CommandType? CommandType { get; set; }
        public string CommandPreview { get; set; }
        public string CommandRevert { get; set; }
        public string Id { get; set; }
        public string MenuSectionInitialTitle { get; set; }
        public string MenuSectionTitle { get; set; }
        public int? Sequence { get; set; }

        public InsertTable()
        {
        }

        /// <summary>
        /// Nothing here depends on the parameterless constructor, since no list needs creating. A
        /// failure partway shows the error box and leaves the properties read so far set and the
        /// rest null.
        /// </summary>
        public InsertTable(XmlNode node)
        {
            try
            {
                Alt = XmlHelper.GetAttribute(node, "Alt");
                Command = XmlHelper.GetAttribute(node, "Command");
                CommandType = XmlHelper.GetEnumAttribute<Enumerations.CommandType>(node, "CommandType");
                CommandPreview = XmlHelper.GetAttribute(node, "CommandPreview");
                CommandRevert = XmlHelper.GetAttribute(node, "CommandRevert");
                Id = XmlHelper.GetAttribute(node, "Id");
                MenuSectionInitialTitle = XmlHelper.GetAttribute(node, "MenuSectionInitialTitle");
                MenuSectionTitle = XmlHelper.GetAttribute(node, "MenuSectionTitle");
                Sequence = XmlHelper.GetIntAttribute(node, "Sequence");
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Each attribute name string must match the one read in the constructor, or a saved file
        /// would not load back into the same property. The error is shown and not rethrown, so a
        /// caller cannot tell that a write stopped early.
        /// </summary>
        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "InsertTable");
                XmlHelper.AddAttribute(node, "Alt", Alt);
                XmlHelper.AddAttribute(node, "Command", Command);
                XmlHelper.AddAttribute(node, "CommandType", CommandType);
                XmlHelper.AddAttribute(node, "CommandPreview", CommandPreview);
                XmlHelper.AddAttribute(node, "CommandRevert", CommandRevert);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "MenuSectionInitialTitle", MenuSectionInitialTitle);
                XmlHelper.AddAttribute(node, "MenuSectionTitle", MenuSectionTitle);
                XmlHelper.AddAttribute(node, "Sequence", Sequence);
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Tag points back at this object, so code holding the tree node can reach the model it
        /// stands for.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("InsertTable");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            parentNode.Nodes.Add(node);
        }
    }
}
