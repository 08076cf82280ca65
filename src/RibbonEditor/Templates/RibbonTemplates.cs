/*
 * Models the RibbonTemplates element, the root of the template tree: an Id and its GroupTemplate
 * children, which in turn hold Layouts, Sections, Rows and their ControlRef and Strip items.
 * Constructing from a node reads the whole subtree at once. AddNode writes it back depth first in
 * list order, and BuildTreeViewElement builds a matching tree of nodes whose Tags are the model
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.Templates
{
    /// <summary>
    /// Holds the group templates of the ribbon, in document order.
    /// </summary>
    public class RibbonTemplates : IXmlBuildable, IChildDeletable
    {
        public string Id { get; set; }
        public List<GroupTemplate> GroupTemplates { get; set; }

        public RibbonTemplates()
        {
            GroupTemplates = new List<GroupTemplate>();
        }

        /// <summary>
        /// Elements that have no class are left out, and are not written back.
        /// </summary>
        public RibbonTemplates(XmlNode node)
            : this()
        {
            try
            {
                // A missing Id reads as an empty string, and AddNode then writes no Id attribute.
                Id = XmlHelper.GetAttribute(node, "Id");
                foreach (XmlNode childNode in node.SelectNodes("GroupTemplate"))
                {
                    GroupTemplates.Add(new GroupTemplate(childNode));
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #region IXmlBuildable Members

        public void AddNode(XmlNode parentNode)
        {
            try
            {
                // XmlHelper.AddNode creates the element in the parent's namespace, so the written
                // subtree stays in the namespace of the element it is added under.
                XmlNode node = XmlHelper.AddNode(parentNode, "RibbonTemplates");
                XmlHelper.AddAttribute(node, "Id", Id);
                foreach (GroupTemplate child in GroupTemplates)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("RibbonTemplates");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (GroupTemplate child in GroupTemplates)
            {
                child.BuildTreeViewElement(node);
            }
            parentNode.Nodes.Add(node);
        }

        public void DeleteChild(object o)
        {
            // Only a GroupTemplate held in this list is removed; other objects are ignored.
            if (o is GroupTemplate) GroupTemplates.Remove((GroupTemplate)o);
        }
    }
}
