/*
 * Shows the rule names that suit the requested rule type and, on OK, turns the picked name into a
 * new rule object for the caller to read. The names the constructor puts in the list must match
 * the case labels in buttonOk_Click exactly, or that name falls to the default branch and OK does
 * nothing. Cancel closes through the button's own DialogResult and leaves SelectedRule null.
 */
using System;
using System.Windows.Forms;
using RibbonEditor.Rules;

namespace RibbonEditor.Forms.Rules
{
    /// <summary>
    /// Lets the user pick the kind of rule to add; SelectedRule holds a new rule of that kind once
    /// the dialog closes with OK.
    /// </summary>
    public partial class RuleSelectionDialog : Form
    {
        public enum RuleType { DisplayRule }

        private object selectedRule;

        public object SelectedRule
        {
            get { return selectedRule; }
        }

        public RuleSelectionDialog(RuleType ruleType)
        {
            InitializeComponent();
            switch (ruleType)
            {
                case RuleType.DisplayRule:
                    listBoxRules.Items.AddRange(new object[] { "MiscellaneousPrivilegeRule", "RelationshipTypeRule", "SkuRule" });
                    break;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing picked: the dialog stays open.
                switch ((string)listBoxRules.SelectedItem)
                {
                    case "MiscellaneousPrivilegeRule":
                        selectedRule = new MiscellaneousPrivilegeRule();
                        break;
                    case "RelationshipTypeRule":
                        selectedRule = new RelationshipTypeRule();
                        break;
                    case "SkuRule":
                        selectedRule = new SkuRule();
                        break;
                    default:
                        return;
                }
                // Setting DialogResult closes a dialog shown with ShowDialog and hands OK back to
                // the caller, which then reads SelectedRule.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
