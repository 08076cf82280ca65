/*
 * Holds the settings of a privilege display rule: default, invert flag, privilege name and an
 * optional depth. It reads them from the attributes of an XML node and writes them back as a
 * MiscellaneousPrivilegeRule element under a given parent. It also shows itself in the editor tree
 * as a node whose Tag points back to this object. Every step catches its own exceptions and
 * reports them in a message box, so callers never see a failure and may get a partly filled
 * object.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.Rules
{
    public class MiscellaneousPrivilegeRule : IDisplayRule, IXmlBuildable
    {
        private Boolean _default;
        public Boolean Default
        {
            get { return _default; }
            set { _default = value; }
        }

        private Boolean _InvertResult;
        public Boolean InvertResult
        {
            get { return _InvertResult; }
            set { _InvertResult = value; }
        }

        private string _PrivilegeName;
        public string PrivilegeName
        {
            get { return _PrivilegeName; }
            set { _PrivilegeName = value; }
        }

        /// <summary>
        /// Nullable, so a rule read without a PrivilegeDepth attribute keeps null instead of the
        /// enum's zero value.
        /// </summary>
        private Enumerations.PrivilegeDepth? _PrivilegeDepth;

        public Enumerations.PrivilegeDepth? PrivilegeDepth
        {
            get { return _PrivilegeDepth; }
            set { _PrivilegeDepth = value; }
        }

        public MiscellaneousPrivilegeRule()
        {
        }

        /// <summary>
        /// Sets each attribute only when it is present and non-empty, so missing ones keep their
        /// defaults of false, false, null and null.
        /// </summary>
        public MiscellaneousPrivilegeRule(XmlNode node)
            : this()
        {
            try
            {
                //Attributes
                if (XmlHelper.GetAttribute(node, "Default").Length > 0)
                {
                    // Only the exact lowercase text "true" gives true; "True" or "1" gives false.
                    this.Default = XmlHelper.GetAttribute(node, "Default") == "true";
                }
                if (XmlHelper.GetAttribute(node, "InvertResult").Length > 0)
                {
                    this.InvertResult = XmlHelper.GetAttribute(node, "InvertResult") == "true";
                }
                if (XmlHelper.GetAttribute(node, "PrivilegeName").Length > 0)
                {
                    this.PrivilegeName = XmlHelper.GetAttribute(node, "PrivilegeName");
                }
                if (XmlHelper.GetAttribute(node, "PrivilegeDepth").Length > 0)
                {
                    // Enum.Parse here is case-sensitive and throws on an unknown name. The earlier
                    // attributes are already set by then, so the rule keeps them and its depth
                    // stays null.
                    this._PrivilegeDepth = (Enumerations.PrivilegeDepth)Enum.Parse(typeof(Enumerations.PrivilegeDepth), XmlHelper.GetAttribute(node, "PrivilegeDepth"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Appends a MiscellaneousPrivilegeRule child to the given node and writes all four
        /// attributes every time, including defaults and a null depth, whether or not the source
        /// XML had them.
        /// </summary>
        public void AddNode(XmlNode enableRuleNode)
        {
            try
            {
                var miscellaneousPrivilegeRuleNode = XmlHelper.AddNode(enableRuleNode, "MiscellaneousPrivilegeRule");
                XmlHelper.AddAttribute(miscellaneousPrivilegeRuleNode, "Default", this.Default);
                XmlHelper.AddAttribute(miscellaneousPrivilegeRuleNode, "InvertResult", this.InvertResult);
                XmlHelper.AddAttribute(miscellaneousPrivilegeRuleNode, "PrivilegeName", this.PrivilegeName);
                XmlHelper.AddAttribute(miscellaneousPrivilegeRuleNode, "PrivilegeDepth", this.PrivilegeDepth);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            try
            {
                var node = new TreeNode("MiscellaneousPrivilegeRule");

                node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);

                // The Tag links the tree node back to this rule object.
                node.Tag = this;

                // The node is attached to the parent only after its menu is built, so a failure
                // there leaves the tree unchanged.
                parentNode.Nodes.Add(node);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
