using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.Templates
{
    /// <summary>
    /// One section of a layout, made of rows.
    /// </summary>
    public class Section : IXmlBuildable, IChildDeletable
    {
        private Enumerations.SectionType? _type;
        private Enumerations.SectionAlignment? _alignment;
        private List<Row> _rows;

        public Enumerations.SectionType? Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public Enumerations.SectionAlignment? Alignment
        {
            get { return _alignment; }
            set { _alignment = value; }
        }

        public List<Row> Rows
        {
            get { return _rows; }
            set { _rows = value; }
        }

        public Section()
        {
            Rows = new List<Row>();
        }

        /// <summary>
        /// Elements that have no class are left out, and are not written back.
        /// </summary>
        public Section(XmlNode node)
            : this()
        {
            try
            {
                if (XmlHelper.GetAttribute(node, "Type").Length > 0)
                {
                    Type = (Enumerations.SectionType)Enum.Parse(typeof(Enumerations.SectionType), XmlHelper.GetAttribute(node, "Type"));
                }
                if (XmlHelper.GetAttribute(node, "Alignment").Length > 0)
                {
                    Alignment = (Enumerations.SectionAlignment)Enum.Parse(typeof(Enumerations.SectionAlignment), XmlHelper.GetAttribute(node, "Alignment"));
                }
                foreach (XmlNode childNode in node.SelectNodes("Row"))
                {
                    Rows.Add(new Row(childNode));
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #region IXmlBuildable Members

        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "Section");
                XmlHelper.AddAttribute(node, "Type", Type);
                XmlHelper.AddAttribute(node, "Alignment", Alignment);
                foreach (Row child in Rows)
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
                TreeNode node = new TreeNode("Section");
                node.Tag = this;
                node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
                foreach (Row child in Rows)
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
                if (o is Row) Rows.Remove((Row)o);
            }
            catch (Exception x)
            {
                MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
