/*
 * Keeps a DisplayRule element as an Id and an ordered list of child rules, built either empty or
 * from XML, and writes it back with AddNode and shows it in the tree with BuildTreeViewElement,
 * both walking the children in list order. Each method catches its own errors and shows them in a
 * message box, so callers never see an exception and may be left with partial results.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.Rules
{
    /// <summary>
    /// One DisplayRule element. A rule definition (under RuleDefinitions) holds an Id and its rules;
    /// a reference (under a CommandDefinition) holds the Id only.
    /// </summary>
    public class DisplayRule : IXmlBuildable, IChildDeletable
    {
        #region Fields

        /// <summary>
        /// Holds the children in document order when read from XML; writing and tree building keep
        /// that order.
        /// </summary>
        public List<IDisplayRule> Rules;

        public string Id { get; set; }

        /// <summary>
        /// Fixed by the constructor; only the XML constructor reads it, to decide whether child
        /// rules are read.
        /// </summary>
        private bool isDefinition = false;

        #endregion Fields

        #region Constructors

        public DisplayRule(bool isRuleDefinition)
        {
            this.Rules = new List<IDisplayRule>();
            isDefinition = isRuleDefinition;
        }

        /// <summary>
        /// Reads the Id and, for a definition, each child rule in document order; an unknown rule
        /// element stops the read and is reported.
        /// </summary>
        public DisplayRule(XmlNode node, bool isRuleDefinition)
            : this(isRuleDefinition)
        {
            // A failure keeps the rules read so far: children SkuRule, an unknown element, then
            // RelationshipTypeRule leave Rules holding only the SkuRule, and the object is still
            // built.
            try
            {
                this.Id = XmlHelper.GetAttribute(node, "Id");
                if (isDefinition)
                {
                    // The XPath "*" selects child elements only, so text and comment nodes never
                    // reach the switch.
                    foreach (XmlNode ruleNode in node.SelectNodes("*"))
                    {
                        switch (ruleNode.Name)
                        {
                            case "MiscellaneousPrivilegeRule":
                                Rules.Add(new MiscellaneousPrivilegeRule(ruleNode));
                                break;
                            case "RelationshipTypeRule":
                                Rules.Add(new RelationshipTypeRule(ruleNode));
                                break;
                            case "SkuRule":
                                Rules.Add(new SkuRule(ruleNode));
                                break;
                            default:
                                throw new Exception("Unsupported DisplayRule type!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Constructors

        #region IXmlBuildable Members

        public void AddNode(XmlNode displayRulesNode)
        {
            try
            {
                // The Id is written first, then each rule adds its own element under the new node;
                // a reference read from XML has no rules, so only the Id is written.
                XmlNode displayRuleNode = XmlHelper.AddNode(displayRulesNode, "DisplayRule");
                XmlHelper.AddAttribute(displayRuleNode, "Id", this.Id);
                foreach (IDisplayRule rule in this.Rules)
                {
                    rule.AddNode(displayRuleNode);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion IXmlBuildable Members

        #region Methods

        /// <summary>
        /// Children are attached to the new node before it joins the parent, so an error part way
        /// leaves nothing of this rule in the tree.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            try
            {
                TreeNode node = new TreeNode("DisplayRule");
                node.Tag = this;
                node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
                foreach (IDisplayRule rule in this.Rules)
                {
                    rule.BuildTreeViewElement(node);
                }
                parentNode.Nodes.Add(node);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Methods

        #region IChildDeletable Members

        public void DeleteChild(object o)
        {
            try
            {
                // Objects that are not IDisplayRule are ignored; Remove takes out the first equal
                // entry and does nothing if there is none.
                if (o is IDisplayRule)
                    Rules.Remove((IDisplayRule)o);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
