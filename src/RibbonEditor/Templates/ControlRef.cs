using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.Templates
{
    /// <summary>
    /// Places the controls whose TemplateAlias matches in a template, shown in the given mode.
    /// </summary>
    public class ControlRef : ITemplate, IXmlBuildable
    {
        private string _templateAlias;
        private Enumerations.DisplayMode? _displayMode;

        public string TemplateAlias
        {
            get { return _templateAlias; }
            set { _templateAlias = value; }
        }

        public Enumerations.DisplayMode? DisplayMode
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        public ControlRef()
        {
        }

        public ControlRef(XmlNode node)
            : this()
        {
            try
            {
                if (XmlHelper.GetAttribute(node, "TemplateAlias").Length > 0)
                {
                    TemplateAlias = XmlHelper.GetAttribute(node, "TemplateAlias");
                }
                if (XmlHelper.GetAttribute(node, "DisplayMode").Length > 0)
                {
                    DisplayMode = (Enumerations.DisplayMode)Enum.Parse(typeof(Enumerations.DisplayMode), XmlHelper.GetAttribute(node, "DisplayMode"));
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #region IXmlBuildable Members

        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "ControlRef");
                XmlHelper.AddAttribute(node, "TemplateAlias", TemplateAlias);
                XmlHelper.AddAttribute(node, "DisplayMode", DisplayMode);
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
                TreeNode node = new TreeNode("ControlRef");
                node.Tag = this;
                node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
                parentNode.Nodes.Add(node);
            }
            catch (Exception x)
            {
                MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
