/*
 * Maps one ControlRef element to an object and back. The XmlNode constructor reads TemplateAlias
 * and DisplayMode, AddNode writes them under a new ControlRef element, and BuildTreeViewElement
 * adds a leaf tree node. An absent attribute reads as an empty alias or a null mode, and AddNode
 * writes neither, so an absent attribute stays absent after a round trip.
 */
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
        public string TemplateAlias { get; set; }
        public Enumerations.DisplayMode? DisplayMode { get; set; }

        public ControlRef()
        {
        }

        public ControlRef(XmlNode node)
        {
            try
            {
                TemplateAlias = XmlHelper.GetAttribute(node, "TemplateAlias");
                // An unknown or wrongly cased mode name throws here; the catch shows the error,
                // TemplateAlias keeps the value already read and DisplayMode stays null.
                DisplayMode = XmlHelper.GetEnumAttribute<Enumerations.DisplayMode>(node, "DisplayMode");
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
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("ControlRef");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            parentNode.Nodes.Add(node);
        }
    }
}
