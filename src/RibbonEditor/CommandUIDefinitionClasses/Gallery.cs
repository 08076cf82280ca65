/*
 * Models a Gallery element that holds gallery buttons or other child definitions, along with
 * command names, an ElementDimensions enum, a Sequence and an integer Width. The XML constructor
 * reads these attributes and builds each child element through
 * UIDefinitionHelper.GetCommandUIDefFromXml. AddNode writes them back in the same order and
 * appends the children. BuildTreeViewElement nests the children as tree nodes, and DeleteChild
 * trims the shared Children list. Gallery does not implement IControlsChild.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A gallery of gallery buttons.
    /// </summary>
    public class Gallery : ICommandUIDefinition, IXmlBuildable, IChildDeletable
    {
        public string Command { get; set; }
        public string CommandPreview { get; set; }
        public string CommandRevert { get; set; }
        /// <summary>
        /// Nullable enum read with GetEnumAttribute, so it can hold no value or a member of
        /// Enumerations.ElementDimensions.
        /// </summary>
        public Enumerations.ElementDimensions? ElementDimensions { get; set; }
        public string Id { get; set; }
        public string QueryCommand { get; set; }
        public int? Sequence { get; set; }
        /// <summary>
        /// An integer here, read with GetIntAttribute, unlike the string Width of DropDown.
        /// </summary>
        public int? Width { get; set; }
        public List<ICommandUIDefinition> Children { get; set; }

        public Gallery()
        {
            Children = new List<ICommandUIDefinition>();
        }

        /// <summary>
        /// Read errors are caught and shown in a message box. The constructor still returns the
        /// partly filled object.
        /// </summary>
        public Gallery(XmlNode node)
            : this()
        {
            try
            {
                Command = XmlHelper.GetAttribute(node, "Command");
                CommandPreview = XmlHelper.GetAttribute(node, "CommandPreview");
                CommandRevert = XmlHelper.GetAttribute(node, "CommandRevert");
                ElementDimensions = XmlHelper.GetEnumAttribute<Enumerations.ElementDimensions>(node, "ElementDimensions");
                Id = XmlHelper.GetAttribute(node, "Id");
                QueryCommand = XmlHelper.GetAttribute(node, "QueryCommand");
                Sequence = XmlHelper.GetIntAttribute(node, "Sequence");
                Width = XmlHelper.GetIntAttribute(node, "Width");
                // Element children only, in document order. Each one goes through the general
                // factory, not a Gallery-specific one.
                foreach (XmlNode childNode in node.SelectNodes("*"))
                {
                    Children.Add(UIDefinitionHelper.GetCommandUIDefFromXml(childNode));
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "Gallery");
                XmlHelper.AddAttribute(node, "Command", Command);
                XmlHelper.AddAttribute(node, "CommandPreview", CommandPreview);
                XmlHelper.AddAttribute(node, "CommandRevert", CommandRevert);
                XmlHelper.AddAttribute(node, "ElementDimensions", ElementDimensions);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "QueryCommand", QueryCommand);
                XmlHelper.AddAttribute(node, "Sequence", Sequence);
                XmlHelper.AddAttribute(node, "Width", Width);
                // Children are written inside the Gallery element after its attributes, in list
                // order.
                foreach (ICommandUIDefinition child in Children)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("Gallery");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (ICommandUIDefinition child in Children)
            {
                child.BuildTreeViewElement(node);
            }
            parentNode.Nodes.Add(node);
        }

        /// <summary>
        /// Objects that are not ICommandUIDefinition are ignored. Only the first matching entry is
        /// removed.
        /// </summary>
        public void DeleteChild(object o)
        {
            if (o is ICommandUIDefinition) Children.Remove((ICommandUIDefinition)o);
        }
    }
}
