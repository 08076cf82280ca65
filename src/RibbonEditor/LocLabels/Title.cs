/*
 * Holds one Title element's two attributes, reads them from an existing node, writes them back as
 * a new Title child, and places itself in the tree view.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace RibbonEditor.LocLabels
{
    /// <summary>
    /// One localized title: the text of a label in one language.
    /// </summary>
    public class Title
    {
        /// <summary>
        /// The locale id of the language, such as 1033.
        /// </summary>
        public string LanguageCode { get; set; }
        public string Description { get; set; }

        public Title()
        {
        }

        public Title(XmlNode node)
        {
            LanguageCode = XmlHelper.GetAttribute(node, "languagecode");
            Description = XmlHelper.GetAttribute(node, "description");
        }

        public void AddTitleNode(XmlNode titlesNode)
        {
            // Errors are shown in a message box rather than thrown, so the caller carries on
            // building the rest of the document.
            try
            {
                XmlNode titleNode = XmlHelper.AddNode(titlesNode, "Title");
                XmlHelper.AddAttribute(titleNode, "languagecode", LanguageCode);
                XmlHelper.AddAttribute(titleNode, "description", Description);
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        internal void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("Title");
            // The Tag lets code that handles a selected tree node get back to this object.
            node.Tag = this;
            parentNode.Nodes.Add(node);
        }
    }
}
