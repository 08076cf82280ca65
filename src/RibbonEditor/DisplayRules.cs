/*
 * Keeps the display rules of one ribbon element in a list and keeps that list in step with its XML
 * form and its editor tree node. The XML constructor fills the list from a node's children.
 * AddNode writes the list back under a new DisplayRules element. BuildTreeViewElement shows the
 * list with an Add Rule menu, and that menu's click handler and DeleteChild change the same list.
 * Every method except BuildRulesMenuStrip catches exceptions and shows them in a message box
 * instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using RibbonEditor.AppCode;
using RibbonEditor.Rules;
using RibbonEditor.Forms.Rules;
namespace RibbonEditor
{
    public class DisplayRules : IXmlBuildable, IChildDeletable
    {
        #region Fields
        public List<DisplayRule> Rules;
        /// <summary>
        /// Set once by the constructor: true makes Add Rule create an empty rule directly, false
        /// makes it ask through a selection dialog.
        /// </summary>
        private bool isFromCmdDef = false;

        #endregion Fields

        #region Constructors   
        public DisplayRules(bool isFromCommandDefinition)
        {
            try
            {
                this.Rules = new List<DisplayRule>();
                isFromCmdDef = isFromCommandDefinition;
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Chains to the flag constructor first so Rules exists before the loop. Each child node of
        /// dRuleXmlNode becomes one DisplayRule given the inverse of the flag, so rules under a
        /// command definition get false.
        /// </summary>
        public DisplayRules(XmlNode dRuleXmlNode, bool isFromCommandDefinition)
            : this(isFromCommandDefinition)
        {
            try
            {
                foreach (XmlNode xmlDRule in dRuleXmlNode.ChildNodes)
                {
                    this.Rules.Add(new DisplayRule(xmlDRule, !isFromCommandDefinition));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Constructors

        #region Interface Methods

        #region IXmlBuildable Members

        public void AddNode(XmlNode ruleDefinitionsXmlNode)
        {
            try
            {
                // The DisplayRules element is requested even when the list is empty, and each rule
                // then appends itself beneath it in list order.
                XmlNode displayRulesXmlNode = XmlHelper.AddNode(ruleDefinitionsXmlNode, "DisplayRules");
                foreach (DisplayRule childRule in this.Rules)
                {
                    childRule.AddNode(displayRulesXmlNode);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion IXmlBuildable Members

        #endregion Interface Methods

        #region Methods

        internal void BuildTreeViewElement(TreeNode parentNode)
        {
            try
            {
                TreeNode thisNode = new TreeNode("DisplayRules");
                // Tag links the tree node back to this object.
                thisNode.Tag = this;
                thisNode.ContextMenuStrip = BuildRulesMenuStrip(thisNode);
                foreach (DisplayRule dRule in Rules)
                {
                    dRule.BuildTreeViewElement(thisNode);
                }
                // Child rule nodes are attached before this node joins the parent.
                parentNode.Nodes.Add(thisNode);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private ContextMenuStrip BuildRulesMenuStrip(TreeNode relatedNode)
        {
            ContextMenuStrip rulesMenu = new ContextMenuStrip();
            // The menu carries its tree node so tsmi_Click can reach it through
            // GetCurrentParent().Tag and insert the new rule there.
            rulesMenu.Tag = relatedNode;
            ToolStripMenuItem addRuleMenuItem = new ToolStripMenuItem("Add Rule");
            addRuleMenuItem.Click += new EventHandler(tsmi_Click);
            rulesMenu.Items.Add(addRuleMenuItem);

            return rulesMenu;
        }

        void tsmi_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode parentNode = (TreeNode)((ToolStripMenuItem)sender).GetCurrentParent().Tag;
                DisplayRule dRule;
                if (isFromCmdDef)
                {
                    // Command-definition rules are made empty with false, drawn under the node,
                    // then stored.
                    dRule = new DisplayRule(false);
                    dRule.BuildTreeViewElement(parentNode);
                    Rules.Add(dRule);
                }
                else
                {
                    // Other rules wrap exactly one rule picked in the dialog, and the wrapper is
                    // created with true.
                    RuleSelectionDialog rsd = new RuleSelectionDialog(RuleSelectionDialog.RuleType.DisplayRule);
                    rsd.StartPosition = FormStartPosition.CenterParent;

                    // Cancelling the dialog adds nothing to the list or the tree.
                    if (rsd.ShowDialog() == DialogResult.OK)
                    {
                        IDisplayRule newRule = (IDisplayRule)rsd.SelectedRule;
                        dRule = new DisplayRule(true);
                        dRule.Rules.Add(newRule);
                        Rules.Add(dRule);
                        dRule.BuildTreeViewElement(parentNode);
                    }
                }
                // Runs in both branches, including after a cancelled dialog.
                parentNode.Expand();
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
                // Objects that are not DisplayRule are ignored, and List.Remove drops only the
                // first matching entry and does nothing if it is absent.
                if (o is DisplayRule)
                    Rules.Remove((DisplayRule)o);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
