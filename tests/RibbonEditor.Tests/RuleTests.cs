/*
 * Checks three rule classes that read their attributes from an XmlNode and write them back through
 * AddNode. Round trips must match the input exactly, attribute order included, and booleans count
 * as true only when spelled in lowercase. An unknown enum name raises an Error window and stops
 * the read: attributes read before it keep their values, while later ones and the bad one keep
 * their defaults.
 */
using System.Linq;
using System.Windows.Forms;
using RibbonEditor.Rules;
using Xunit;

namespace RibbonEditor.Tests
{
    public class RuleTests
    {
        [Fact]
        public void RulesReadAndWriteTheirAttributes()
        {
            const string sku = "<SkuRule Default=\"true\" InvertResult=\"true\" Sku=\"Spla\" />";
            const string privilege = "<MiscellaneousPrivilegeRule Default=\"true\" InvertResult=\"false\" PrivilegeName=\"prvRead\" PrivilegeDepth=\"Deep\" />";
            const string relationship = "<RelationshipTypeRule Default=\"false\" InvertResult=\"true\" AppliesTo=\"SelectedEntity\" RelationshipType=\"ManyToMany\" />";

            // Comparison is by exact string, so AddNode must write the attributes in this order.
            Assert.Equal(sku, Ui.Written(new SkuRule(Ui.Xml(sku)).AddNode));
            Assert.Equal(privilege, Ui.Written(new MiscellaneousPrivilegeRule(Ui.Xml(privilege)).AddNode));
            Assert.Equal(relationship, Ui.Written(new RelationshipTypeRule(Ui.Xml(relationship)).AddNode));
        }

        [Fact]
        public void OnlyLowercaseTrueReadsAsTrue()
        {
            // "True", "1" and "TRUE" all read as false for Default, while InvertResult is given as
            // "true" in each case to show that lowercase reads as true.
            var sku = new SkuRule(Ui.Xml("<SkuRule Default=\"True\" InvertResult=\"true\" />"));
            var privilege = new MiscellaneousPrivilegeRule(Ui.Xml("<MiscellaneousPrivilegeRule Default=\"1\" InvertResult=\"true\" />"));
            var relationship = new RelationshipTypeRule(Ui.Xml("<RelationshipTypeRule Default=\"TRUE\" InvertResult=\"true\" />"));

            Assert.Equal(new[] { false, true }, new[] { sku.Default, sku.InvertResult });
            Assert.Equal(new[] { false, true }, new[] { privilege.Default, privilege.InvertResult });
            Assert.Equal(new[] { false, true }, new[] { relationship.Default, relationship.InvertResult });
            // An absent name and depth are not written.
            Assert.Equal("<MiscellaneousPrivilegeRule Default=\"false\" InvertResult=\"true\" />", Ui.Written(privilege.AddNode));
        }

        [Fact]
        public void AnUnknownEnumNameStopsTheReadWithAnError()
        {
            SkuRule sku = null;
            MiscellaneousPrivilegeRule privilege = null;
            RelationshipTypeRule relationship = null;

            // The constructors run inside Answering because each bad enum opens a modal window,
            // which would otherwise block the test.
            var shown = Ui.Answering(() =>
            {
                sku = new SkuRule(Ui.Xml("<SkuRule Default=\"true\" Sku=\"online\" />"));
                privilege = new MiscellaneousPrivilegeRule(Ui.Xml("<MiscellaneousPrivilegeRule PrivilegeName=\"prv\" PrivilegeDepth=\"Everywhere\" />"));
                relationship = new RelationshipTypeRule(Ui.Xml("<RelationshipTypeRule Default=\"true\" AppliesTo=\"Nothing\" RelationshipType=\"ManyToMany\" />"));
            });

            // One Error window for each rule, and reading still returns an object.
            Assert.Equal(new[] { "Error", "Error", "Error" }, shown);
            Assert.True(sku.Default);
            // Sku keeps OnPremise because the unknown name "online" is not applied.
            Assert.Equal(Enumerations.Sku.OnPremise, sku.Sku);
            Assert.Equal("prv", privilege.PrivilegeName);
            // PrivilegeDepth stays null, while PrivilegeName, read before it, is kept.
            Assert.Null(privilege.PrivilegeDepth);
            Assert.True(relationship.Default);
            // RelationshipType stays OneToMany although ManyToMany is given, because reading
            // stopped at AppliesTo before it.
            Assert.Equal(Enumerations.RelationshipType.OneToMany, relationship.RelationshipType);
        }
    }
}
