/*
 * Models a Section element: optional Type and Alignment enums and its Row children. The XmlNode
 * constructor parses both enums and builds one Row per Row child. AddNode writes the attributes
 * followed by the rows, and BuildTreeViewElement nests a node per row under a Section node. Rows
 * removed through DeleteChild drop out of later writes and tree builds.
 */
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
        public Enumerations.SectionType? Type { get; set; }
        public Enumerations.SectionAlignment? Alignment { get; set; }
        public List<Row> Rows { get; set; }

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
                // Type="OneRow" parses to the enum value, and AddNode writes it back as "OneRow"
                // through ToString. An unknown name throws and the catch shows it, so Alignment
                // and the rows are then never read.
                Type = XmlHelper.GetEnumAttribute<Enumerations.SectionType>(node, "Type");
                Alignment = XmlHelper.GetEnumAttribute<Enumerations.SectionAlignment>(node, "Alignment");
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
                // A null enum writes no attribute, so an absent Type or Alignment stays absent.
                XmlHelper.AddAttribute(node, "Type", Type);
                XmlHelper.AddAttribute(node, "Alignment", Alignment);
                foreach (Row child in Rows)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        public void BuildTreeViewElement(TreeNode parentNode)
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

        public void DeleteChild(object o)
        {
            if (o is Row) Rows.Remove((Row)o);
        }
    }
}
