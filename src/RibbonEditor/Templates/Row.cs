/*
 * Models a Row element holding a mixed list of ControlRef and Strip items typed as ITemplate.
 * Reading builds the matching class for each child, and writing lets each item append its own
 * element under a new Row. The tree shows the items in list order under a Row node. Row has no
 * attributes, so only its children round-trip.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.Templates
{
    /// <summary>
    /// One row of a section: its ControlRef and Strip children, in document order.
    /// </summary>
    public class Row : IXmlBuildable, IChildDeletable
    {
        public List<ITemplate> Children { get; set; }

        public Row()
        {
            Children = new List<ITemplate>();
        }

        /// <summary>
        /// Elements that have no class are left out, and are not written back.
        /// </summary>
        public Row(XmlNode node)
            : this()
        {
            try
            {
                // The union XPath returns matches in document order, so interleaved ControlRef and
                // Strip children keep their relative order; other child elements are not selected.
                foreach (XmlNode childNode in node.SelectNodes("ControlRef|Strip"))
                {
                    // Only these two names can be selected, so any node that is not a Strip is a
                    // ControlRef.
                    if (childNode.Name == "Strip")
                    {
                        Children.Add(new Strip(childNode));
                    }
                    else
                    {
                        Children.Add(new ControlRef(childNode));
                    }
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #region IXmlBuildable Members

        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "Row");
                foreach (ITemplate child in Children)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("Row");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (ITemplate child in Children)
            {
                child.BuildTreeViewElement(node);
            }
            parentNode.Nodes.Add(node);
        }

        public void DeleteChild(object o)
        {
            // Any ITemplate, ControlRef or Strip alike, can be removed; the first reference-equal
            // entry goes.
            if (o is ITemplate) Children.Remove((ITemplate)o);
        }
    }
}
