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
        private string _title;
        private string _layoutTitle;
        private List<Section> _sections;

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string LayoutTitle
        {
            get { return _layoutTitle; }
            set { _layoutTitle = value; }
        }

        public List<Section> Sections
        {
            get { return _sections; }
            set { _sections = value; }
        }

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
                if (XmlHelper.GetAttribute(node, "Title").Length > 0)
                {
                    Title = XmlHelper.GetAttribute(node, "Title");
                }
                if (XmlHelper.GetAttribute(node, "LayoutTitle").Length > 0)
                {
                    LayoutTitle = XmlHelper.GetAttribute(node, "LayoutTitle");
                }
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
                    child.AddNode(node);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            try
            {
                TreeNode node = new TreeNode("Layout");
                node.Tag = this;
                node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
                foreach (Section child in Sections)
                {
                    child.BuildTreeViewElement(node);
                }
                parentNode.Nodes.Add(node);
            }
            catch (Exception x)
            {
                MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region IChildDeletable Members

        public void DeleteChild(object o)
        {
            try
            {
                if (o is Section) Sections.Remove((Section)o);
            }
            catch (Exception x)
            {
                MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
