/*
 * Models a Layout element: its Title and LayoutTitle attributes and its Section children in
 * document order. Reading, writing and tree building each walk the Sections in list order, so the
 * list order is both the XML order and the tree order. DeleteChild removes a Section, so later
 * writes and tree builds leave it out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.Templates
{
    /// <summary>
    /// One layout of a group template, made of sections.
    /// </summary>
    public class Layout : IXmlBuildable, IChildDeletable
    {
        public string Title { get; set; }
        public string LayoutTitle { get; set; }
        public List<Section> Sections { get; set; }

        public Layout()
        {
            Sections = new List<Section>();
        }

        /// <summary>
        /// Elements that have no class are left out, and are not written back.
        /// </summary>
        public Layout(XmlNode node)
            : this()
        {
            try
            {
                Title = XmlHelper.GetAttribute(node, "Title");
                // A present but empty attribute also reads as an empty string, which AddNode
                // skips, so Title="" is not written back.
                LayoutTitle = XmlHelper.GetAttribute(node, "LayoutTitle");
                foreach (XmlNode childNode in node.SelectNodes("Section"))
                {
                    Sections.Add(new Section(childNode));
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #region IXmlBuildable Members

        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "Layout");
                XmlHelper.AddAttribute(node, "Title", Title);
                XmlHelper.AddAttribute(node, "LayoutTitle", LayoutTitle);
                foreach (Section child in Sections)
                {
                    // Each Section catches its own write errors, so one failing Section shows a
                    // message and the rest are still written.
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("Layout");
            // The Tag links the tree node back to this Layout.
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (Section child in Sections)
            {
                child.BuildTreeViewElement(node);
            }
            // The node is attached only after its children have been built under it.
            parentNode.Nodes.Add(node);
        }

        public void DeleteChild(object o)
        {
            if (o is Section) Sections.Remove((Section)o);
        }
    }
}
