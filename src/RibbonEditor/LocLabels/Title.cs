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
        #region Properties

        private string _languageCode;
        private string _description;

        /// <summary>
        /// The locale id of the language, such as 1033.
        /// </summary>
        public string LanguageCode
        {
            get { return _languageCode; }
            set { _languageCode = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        #endregion Properties

        #region Constructors

        public Title()
        {
        }

        public Title(XmlNode node)
            : this()
        {
            if (XmlHelper.GetAttribute(node, "languagecode").Length > 0)
            {
                this.LanguageCode = XmlHelper.GetAttribute(node, "languagecode");
            }
            if (XmlHelper.GetAttribute(node, "description").Length > 0)
            {
                this.Description = XmlHelper.GetAttribute(node, "description");
            }
        }

        #endregion Constructors

        #region Methods

        public void AddTitleNode(XmlNode titlesNode)
        {
            try
            {
                XmlNode titleNode = XmlHelper.AddNode(titlesNode, "Title");
                XmlHelper.AddAttribute(titleNode, "languagecode", this.LanguageCode);
                XmlHelper.AddAttribute(titleNode, "description", this.Description);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void BuildTreeViewElement(TreeNode parentNode)
        {
            try
            {
                TreeNode node = new TreeNode("Title");
                node.Tag = this;
                parentNode.Nodes.Add(node);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Methods
    }
}
