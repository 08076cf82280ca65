/*
 * Models a GroupTemplate element with an Id and its Layout children. The XmlNode constructor
 * builds one Layout per direct Layout child in document order. AddNode writes the element, then
 * has each Layout append itself under it, and BuildTreeViewElement mirrors that nesting as tree
 * nodes. DeleteChild takes a Layout out of the list, so the next AddNode or tree build leaves it
 * out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.Templates
{
    /// <summary>
    /// A template for the layout of a group; it holds one Layout per size the group can take.
    /// </summary>
    public class GroupTemplate : IXmlBuildable, IChildDeletable
    {
        public string Id { get; set; }
        public List<Layout> Layouts { get; set; }

        public GroupTemplate()
        {
            Layouts = new List<Layout>();
        }

        /// <summary>
        /// Elements that have no class are left out, and are not written back.
        /// </summary>
        public GroupTemplate(XmlNode node)
            : this()
        {
            try
            {
                Id = XmlHelper.GetAttribute(node, "Id");
                foreach (XmlNode childNode in node.SelectNodes("Layout"))
                {
                    // Layout catches its own read errors, so a bad descendant shows a message but
                    // the Layout is still added and the loop goes on.
                    Layouts.Add(new Layout(childNode));
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #region IXmlBuildable Members

        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "GroupTemplate");
                XmlHelper.AddAttribute(node, "Id", Id);
                foreach (Layout child in Layouts)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("GroupTemplate");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (Layout child in Layouts)
            {
                child.BuildTreeViewElement(node);
            }
            parentNode.Nodes.Add(node);
        }

        public void DeleteChild(object o)
        {
            // Remove matches by reference and takes only the first occurrence; any other type, or
            // a Layout not in the list, is ignored.
            if (o is Layout) Layouts.Remove((Layout)o);
        }
    }
}
