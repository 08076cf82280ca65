/*
 * Models a SkuRule element, usable as both an enable rule and a display rule. It carries three
 * settings, Default, InvertResult and Sku, which it reads from an XML node and writes back as
 * attributes of a new SkuRule element. It also adds a leaf tree node whose Tag points back to the
 * rule. Errors in any of these steps are caught and shown in a message box rather than thrown.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using RibbonEditor.AppCode;
using static RibbonEditor.Enumerations;

namespace RibbonEditor.Rules
{
    public class SkuRule : IEnableRule, IDisplayRule, IXmlBuildable
    {        
        #region Properties

        /// <summary>
        /// These initial values stand whenever the source XML omits the matching attribute.
        /// </summary>
        private bool _default = false;
        private bool _invertResult = false;
        private Sku _sku;

        public bool Default
        {
            get { return _default; }
            set { _default = value; }
        }

        public bool InvertResult
        {
            get { return _invertResult; }
            set { _invertResult = value; }
        }

        public Sku Sku
        {
            get { return _sku; }
            set { _sku = value; }
        }

        #endregion

        public SkuRule()
        {

        }

        /// <summary>
        /// Each attribute is applied only when it is non-empty, so absent attributes keep the field
        /// defaults. The booleans compare exactly with "true", so "True" or "1" yields false.
        /// Enum.Parse is case-sensitive and throws on an unknown name. The catch then shows the
        /// error, and any properties already read keep their parsed values.
        /// </summary>
        public SkuRule(XmlNode node)
        {
            try
            {
                if (XmlHelper.GetAttribute(node, "Default").Length > 0)
                {
                    Default = XmlHelper.GetAttribute(node, "Default") == "true";
                }
                if (XmlHelper.GetAttribute(node, "InvertResult").Length > 0)
                {
                    InvertResult = XmlHelper.GetAttribute(node, "InvertResult") == "true";
                }
                if (XmlHelper.GetAttribute(node, "Sku").Length > 0)
                {
                    Sku = (Sku)Enum.Parse(typeof(Sku), XmlHelper.GetAttribute(node, "Sku"));
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #region IXmlBuildable Members

        /// <summary>
        /// All three attributes are always written, including defaults, so a rule read and saved
        /// again gains explicit Default="false" and similar values.
        /// </summary>
        public void AddNode(XmlNode enableRuleNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(enableRuleNode, "SkuRule");
                XmlHelper.AddAttribute(node, "Default", Default);
                XmlHelper.AddAttribute(node, "InvertResult", InvertResult);
                XmlHelper.AddAttribute(node, "Sku", Sku);
            }
            catch (Exception x)
            {
                MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The node has no children. Its Tag holds this rule so the context menu built for it can
        /// reach the object behind the node.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            try
            {
                TreeNode node = new TreeNode("SkuRule");
                node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
                node.Tag = this;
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
