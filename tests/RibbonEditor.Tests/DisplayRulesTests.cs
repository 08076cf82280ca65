/*
 * Tests DisplayRules and DisplayRule: reading rule elements, adding rules through the Add Rule
 * menu and its dialog, deleting through the tree and writing back. Tree returns the DisplayRules
 * node built under a blank root. PickInDialog selects a kind in the dialog's list box and presses
 * its accept button. The bool passed to the constructors changes behaviour: with true, rule
 * elements are not written back and Add Rule adds an empty DisplayRule with no dialog.
 */
using System.Linq;
using System.Windows.Forms;
using RibbonEditor.Rules;
using Xunit;

namespace RibbonEditor.Tests
{
    public class DisplayRulesTests
    {
        private static TreeNode Tree(DisplayRules rules)
        {
            var root = new TreeNode();
            rules.BuildTreeViewElement(root);
            return root.Nodes[0];
        }

        private static void PickInDialog(Form dialog, string kind)
        {
            // Single throws unless the dialog has exactly one ListBox; a null kind leaves nothing
            // selected.
            if (kind != null) dialog.Controls.OfType<ListBox>().Single().SelectedItem = kind;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        [Fact]
        public void RuleDefinitionsReadAddThroughTheDialogDeleteAndWrite()
        {
            var rules = new DisplayRules(Ui.Xml("<DisplayRules><DisplayRule Id=\"A\"><SkuRule Default=\"false\" InvertResult=\"false\" Sku=\"Online\" /><RelationshipTypeRule Default=\"false\" InvertResult=\"false\" AppliesTo=\"PrimaryEntity\" RelationshipType=\"OneToMany\" /></DisplayRule></DisplayRules>"), false);
            var node = Tree(rules);
            Assert.Equal(new[] { "SkuRule", "RelationshipTypeRule" }, node.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

            // Picking SkuRule appends a new DisplayRule with no Id. As the expected XML below
            // shows, it holds a SkuRule with Default and InvertResult false and Sku OnPremise.
            var shown = Ui.Answering(() => Ui.Click(node, "Add Rule"), dialog => PickInDialog(dialog, "SkuRule"));
            Assert.Equal(new[] { "Select a rule" }, shown);
            // Deletes A's first rule, the SkuRule, leaving only its RelationshipTypeRule.
            Ui.Click(node.Nodes[0].Nodes[0], "Delete");

            Assert.Equal("<DisplayRules><DisplayRule Id=\"A\"><RelationshipTypeRule Default=\"false\" InvertResult=\"false\" AppliesTo=\"PrimaryEntity\" RelationshipType=\"OneToMany\" /></DisplayRule>"
                + "<DisplayRule><SkuRule Default=\"false\" InvertResult=\"false\" Sku=\"OnPremise\" /></DisplayRule></DisplayRules>", Ui.Written(rules.AddNode));
            Assert.Equal("SkuRule", node.Nodes[1].Nodes[0].Text);

            Ui.Click(node.Nodes[0], "Delete");
            Assert.Equal("<DisplayRules><DisplayRule><SkuRule Default=\"false\" InvertResult=\"false\" Sku=\"OnPremise\" /></DisplayRule></DisplayRules>", Ui.Written(rules.AddNode));
        }

        [Fact]
        public void TheRuleDialogAddsNothingWhenNothingIsPickedOrItIsCancelled()
        {
            var rules = new DisplayRules(false);
            var node = Tree(rules);
            var stayedOpen = false;

            Ui.Answering(() => Ui.Click(node, "Add Rule"), dialog =>
            {
                PickInDialog(dialog, null);
                // Accepting with nothing picked must leave DialogResult at None, so the dialog
                // stays open and no rule is added.
                stayedOpen = dialog.DialogResult == DialogResult.None;
            });

            Assert.True(stayedOpen);
            Assert.Empty(rules.Rules);
            Assert.Empty(node.Nodes);
        }

        [Fact]
        public void ACommandDefinitionReadsReferencesAndAddsThemEmpty()
        {
            var rules = new DisplayRules(Ui.Xml("<DisplayRules><DisplayRule Id=\"A\"><SkuRule Sku=\"Online\" /></DisplayRule></DisplayRules>"), true);
            var node = Tree(rules);

            var shown = Ui.Answering(() => Ui.Click(node, "Add Rule"));

            Assert.Empty(shown);
            Assert.Equal("<DisplayRules><DisplayRule Id=\"A\" /><DisplayRule /></DisplayRules>", Ui.Written(rules.AddNode));
            Assert.Equal(2, node.Nodes.Count);
        }

        [Fact]
        public void AnUnknownRuleElementStopsTheDefinitionWithAnError()
        {
            DisplayRule rule = null;
            // Reading stops at the unknown FormStateRule with one Error. The Id and the first
            // SkuRule are kept, and the Spla SkuRule after it is lost.
            var shown = Ui.Answering(() => rule = new DisplayRule(Ui.Xml("<DisplayRule Id=\"A\"><SkuRule Sku=\"Online\" /><FormStateRule State=\"Create\" /><SkuRule Sku=\"Spla\" /></DisplayRule>"), true));

            Assert.Equal(new[] { "Error" }, shown);
            Assert.Equal("A", rule.Id);
            Assert.Single(rule.Rules);
        }
    }
}
