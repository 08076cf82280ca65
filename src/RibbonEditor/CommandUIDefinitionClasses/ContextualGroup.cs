/*
 * Models a ribbon ContextualGroup element: a few attributes plus a Children list of nested
 * definitions. The children are read from its child elements, written back after the attributes,
 * and mirrored as child tree nodes. Unlike the control classes it is not an IControlsChild. It
 * implements IChildDeletable so the Delete menu can remove a child from Children.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A group of tabs shown only in a given context.
    /// </summary>
    public class ContextualGroup : ICommandUIDefinition, IXmlBuildable, IChildDeletable
    {
        /// <summary>
        /// Color is parsed into the enumeration by GetEnumAttribute and written back from the
        /// nullable value.
        /// </summary>
        public Enumerations.Color? Color { get; set; }
        public string Command { get; set; }
        public string ContextualGroupId { get; set; }
        public string Id { get; set; }
        public int? Sequence { get; set; }
        public string Title { get; set; }
        public List<ICommandUIDefinition> Children { get; set; }

        public ContextualGroup()
        {
            Children = new List<ICommandUIDefinition>();
        }

        /// <summary>
        /// this() creates Children first, so a failed attribute or child read leaves an empty or
        /// partly filled list rather than null.
        /// </summary>
        public ContextualGroup(XmlNode node)
            : this()
        {
            try
            {
                Color = XmlHelper.GetEnumAttribute<Enumerations.Color>(node, "Color");
                Command = XmlHelper.GetAttribute(node, "Command");
                ContextualGroupId = XmlHelper.GetAttribute(node, "ContextualGroupId");
                Id = XmlHelper.GetAttribute(node, "Id");
                Sequence = XmlHelper.GetIntAttribute(node, "Sequence");
                Title = XmlHelper.GetAttribute(node, "Title");
                // Only child elements are visited, in document order; each is converted by
                // GetCommandUIDefFromXml and appended.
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
                XmlNode node = XmlHelper.AddNode(parentNode, "ContextualGroup");
                XmlHelper.AddAttribute(node, "Color", Color);
                XmlHelper.AddAttribute(node, "Command", Command);
                XmlHelper.AddAttribute(node, "ContextualGroupId", ContextualGroupId);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "Sequence", Sequence);
                XmlHelper.AddAttribute(node, "Title", Title);
                foreach (ICommandUIDefinition child in Children)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// The children's tree nodes are built under this node before it is attached to parentNode.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("ContextualGroup");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (ICommandUIDefinition child in Children)
            {
                child.BuildTreeViewElement(node);
            }
            parentNode.Nodes.Add(node);
        }

        /// <summary>
        /// Objects that are not an ICommandUIDefinition, or not in the list, are ignored; only the
        /// first matching entry is removed.
        /// </summary>
        public void DeleteChild(object o)
        {
            if (o is ICommandUIDefinition) Children.Remove((ICommandUIDefinition)o);
        }
    }
}
