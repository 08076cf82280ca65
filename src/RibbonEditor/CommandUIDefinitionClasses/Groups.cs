/*
 * Holds the child elements of a Groups element and moves them among three forms. The constructor
 * reads them from an XmlNode, AddNode writes them to an XmlNode, and BuildTreeViewElement builds
 * TreeNodes for the editor. Every child is handled only through ICommandUIDefinition, so the same
 * recursive calls reach whatever type each child is, and the list order is kept from read to
 * write. DeleteChild changes only the Children list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// The groups of a tab.
    /// </summary>
    public class Groups : ICommandUIDefinition, IXmlBuildable, IChildDeletable
    {
        public string Id { get; set; }
        public List<ICommandUIDefinition> Children { get; set; }

        public Groups()
        {
            Children = new List<ICommandUIDefinition>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first so Children exists before the loop adds to
        /// it. If reading a child fails, the error is shown, the loop stops, and the children added
        /// so far stay.
        /// </summary>
        public Groups(XmlNode node)
            : this()
        {
            try
            {
                Id = XmlHelper.GetAttribute(node, "Id");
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
                XmlNode node = XmlHelper.AddNode(parentNode, "Groups");
                XmlHelper.AddAttribute(node, "Id", Id);
                foreach (ICommandUIDefinition child in Children)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Children are built under node before node joins parentNode, so the subtree arrives
        /// complete; an exception here reaches the caller.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("Groups");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (ICommandUIDefinition child in Children)
            {
                child.BuildTreeViewElement(node);
            }
            parentNode.Nodes.Add(node);
        }

        public void DeleteChild(object o)
        {
            if (o is ICommandUIDefinition) Children.Remove((ICommandUIDefinition)o);
        }
    }
}
