/*
 * Models a Tab element with its plain attributes and a Children list of nested definitions. The
 * XmlNode constructor reads it from XML, AddNode writes it back in the same attribute order, and
 * BuildTreeViewElement mirrors it into the editor tree. DeleteChild removes a nested definition
 * from the list that both of those methods walk.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A ribbon tab: its Scaling and Groups.
    /// </summary>
    public class Tab : ICommandUIDefinition, IXmlBuildable, IChildDeletable
    {
        public string Command { get; set; }
        public string CssClass { get; set; }
        public string Description { get; set; }
        public string Id { get; set; }
        public int? Sequence { get; set; }
        public string Title { get; set; }
        public List<ICommandUIDefinition> Children { get; set; }

        public Tab()
        {
            Children = new List<ICommandUIDefinition>();
        }

        /// <summary>
        /// Chains to the parameterless constructor so Children exists. A failure is shown in a
        /// message box, which leaves later properties unset and only the earlier children loaded.
        /// </summary>
        public Tab(XmlNode node)
            : this()
        {
            try
            {
                Command = XmlHelper.GetAttribute(node, "Command");
                CssClass = XmlHelper.GetAttribute(node, "CssClass");
                Description = XmlHelper.GetAttribute(node, "Description");
                Id = XmlHelper.GetAttribute(node, "Id");
                Sequence = XmlHelper.GetIntAttribute(node, "Sequence");
                Title = XmlHelper.GetAttribute(node, "Title");
                // Only child elements are selected. Each one is converted by UIDefinitionHelper
                // and kept in document order, which AddNode reproduces on write.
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
                XmlNode node = XmlHelper.AddNode(parentNode, "Tab");
                XmlHelper.AddAttribute(node, "Command", Command);
                XmlHelper.AddAttribute(node, "CssClass", CssClass);
                XmlHelper.AddAttribute(node, "Description", Description);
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
        /// Children are built under the new node before it is attached, and Tag lets editor code
        /// get from a tree node back to this Tab.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("Tab");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (ICommandUIDefinition child in Children)
            {
                child.BuildTreeViewElement(node);
            }
            parentNode.Nodes.Add(node);
        }

        /// <summary>
        /// Ignores anything that is not a definition or not in the list; otherwise it drops the
        /// first matching entry.
        /// </summary>
        public void DeleteChild(object o)
        {
            if (o is ICommandUIDefinition) Children.Remove((ICommandUIDefinition)o);
        }
    }
}
