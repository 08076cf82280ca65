/*
 * Tests the Templates class on a chain running from Templates through RibbonTemplates,
 * GroupTemplate, Layout, Section and Row to a Strip of ControlRefs. One test writes the chain back
 * unchanged, one shows that elements with no class are dropped while their siblings are kept, and
 * one uses the tree's context menus to add and delete nodes, checking both the written XML and the
 * node counts.
 */
using System.Windows.Forms;
using Xunit;

namespace RibbonEditor.Tests
{
    public class TemplatesTests
    {
        /// <summary>
        /// One element at each level; the Strip holds two ControlRefs, and only the last has no
        /// DisplayMode.
        /// </summary>
        private const string Chain = "<Templates><RibbonTemplates Id=\"R\"><GroupTemplate Id=\"G\"><Layout Title=\"L\" LayoutTitle=\"LT\"><Section Type=\"TwoRow\" Alignment=\"Middle\">"
            + "<Row><ControlRef TemplateAlias=\"o1\" DisplayMode=\"Large\" /><Strip><ControlRef TemplateAlias=\"o2\" DisplayMode=\"Small\" /><ControlRef TemplateAlias=\"o3\" /></Strip></Row>"
            + "</Section></Layout></GroupTemplate></RibbonTemplates></Templates>";

        [Fact]
        public void TheChainReadsAndWritesAStripsControlRefs()
        {
            Assert.Equal(Chain, Ui.Written(new _Global.Templates(Ui.Xml(Chain)).AddNode));
        }

        [Fact]
        public void ElementsWithoutAClassAreLeftOut()
        {
            var templates = new _Global.Templates(Ui.Xml("<Templates><RibbonTemplates Id=\"R\"><GroupTemplate Id=\"G\"><Layout Title=\"L\"><OverflowSection Type=\"OneRow\" /><Section Type=\"OneRow\"><Row><OverflowArea Type=\"Divider\" /><ControlRef TemplateAlias=\"o1\" /></Row></Section></Layout></GroupTemplate></RibbonTemplates></Templates>"));

            // OverflowSection and OverflowArea are gone from the output while the Section, Row and
            // ControlRef beside them remain.
            Assert.Equal("<Templates><RibbonTemplates Id=\"R\"><GroupTemplate Id=\"G\"><Layout Title=\"L\"><Section Type=\"OneRow\"><Row><ControlRef TemplateAlias=\"o1\" /></Row></Section></Layout></GroupTemplate></RibbonTemplates></Templates>",
                Ui.Written(templates.AddNode));
        }

        [Fact]
        public void TheMenusAddAndDeleteWhatIsWritten()
        {
            var templates = new _Global.Templates(Ui.Xml(Chain));
            var root = new TreeNode();
            templates.BuildTreeViewElement(root);
            // From root down: Templates, RibbonTemplates, GroupTemplate, Layout, Section, Row; the
            // row's second child is the Strip because ControlRef o1 comes first.
            TreeNode row = root.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Nodes[0].Nodes[0];
            TreeNode strip = row.Nodes[1];
            Assert.Equal(new[] { "Row", "Strip" }, new[] { row.Text, strip.Text });

            // The added ControlRef goes to the end of the strip, so strip.Nodes[0] is still o2
            // when it is deleted, leaving o3 followed by an empty ControlRef.
            Ui.Click(strip, "Add Control Ref");
            Ui.Click(strip.Nodes[0], "Delete");
            Ui.Click(row.Nodes[0], "Delete");
            Ui.Click(root.Nodes[0], "Add Ribbon Templates");

            Assert.Equal(Chain.Replace("<ControlRef TemplateAlias=\"o1\" DisplayMode=\"Large\" />", "")
                    .Replace("<ControlRef TemplateAlias=\"o2\" DisplayMode=\"Small\" /><ControlRef TemplateAlias=\"o3\" />", "<ControlRef TemplateAlias=\"o3\" /><ControlRef />")
                    .Replace("</Templates>", "<RibbonTemplates /></Templates>"),
                Ui.Written(templates.AddNode));
            // The tree agrees with the XML: the row keeps only its strip, the strip has two refs,
            // and Templates now holds two RibbonTemplates.
            Assert.Equal(new[] { 1, 2, 2 }, new[] { row.Nodes.Count, strip.Nodes.Count, root.Nodes[0].Nodes.Count });
        }
    }
}
