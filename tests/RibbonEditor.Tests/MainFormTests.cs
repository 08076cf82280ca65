/*
 * Tests that MainForm opens a ribbon file, shows it as a tree and saves it back unchanged,
 * including after an add and after deletes made through tree menus. Opened writes the XML to a
 * temporary file and opens it in a new form, and TreeOf finds the form's treeView control.
 * Normalized reloads a saved file so that the comparison ignores formatting.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.Forms;
using Xunit;

namespace RibbonEditor.Tests
{
    public class MainFormTests
    {
        private const string Ribbon = "<RibbonDiffXml><CustomActions /><Templates><RibbonTemplates Id=\"R\"><GroupTemplate Id=\"G\"><Layout Title=\"L\"><Section Type=\"OneRow\"><Row><Strip><ControlRef TemplateAlias=\"o1\" /></Strip></Row></Section></Layout></GroupTemplate></RibbonTemplates></Templates>"
            + "<CommandDefinitions><CommandDefinition Id=\"C\"><EnableRules /><DisplayRules><DisplayRule Id=\"D\" /></DisplayRules><Actions><JavaScriptFunction Library=\"$webresource:a.js\" FunctionName=\"f\" /></Actions></CommandDefinition></CommandDefinitions>"
            + "<RuleDefinitions><TabDisplayRules /><DisplayRules><DisplayRule Id=\"D\"><SkuRule Default=\"false\" InvertResult=\"true\" Sku=\"Online\" /></DisplayRule></DisplayRules><EnableRules /></RuleDefinitions>"
            + "<LocLabels><LocLabel Id=\"T\"><Titles><Title languagecode=\"1033\" description=\"Hello\" /></Titles></LocLabel></LocLabels></RibbonDiffXml>";

        internal static string Normalized(string path)
        {
            var document = new XmlDocument();
            // XmlDocument.Load drops insignificant whitespace by default, so indentation written
            // by the save does not affect the comparison.
            document.Load(path);
            return document.OuterXml;
        }

        internal static TreeView TreeOf(MainForm form)
        {
            // Find searches all nested controls, and Single fails unless exactly one control is
            // named treeView.
            return (TreeView)form.Controls.Find("treeView", true).Single();
        }

        internal static MainForm Opened(string xml, string path)
        {
            File.WriteAllText(path, xml);
            var form = new MainForm();
            form.OpenFile(path);
            return form;
        }

        [Fact]
        public void AFileOpenedAndSavedComesBackTheSame()
        {
            string path = Path.GetTempFileName();
            using (var form = Opened(Ribbon, path))
            {
                // Four top-level nodes are expected; definitions with an Id are labelled with the
                // name followed by the Id in parentheses, as in CommandDefinition (C).
                Assert.Equal(new[] { "RibbonDiffXml", "CommandDefinition (C)", "RuleDefinitions", "LocLabel (T)" }, TreeOf(form).Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Templates", "DisplayRules", "DisplayRules", "Titles" }, TreeOf(form).Nodes.Cast<TreeNode>().Select(n => n.Nodes[0].Text));

                form.SaveFile();
                Assert.Equal(Ui.Xml(Ribbon).OuterXml, Normalized(path));

                // An edit reaches the file, in its element's place.
                Ui.Click(TreeOf(form).Nodes[3].Nodes[0], "Add Title");
                form.SaveFile();
                Assert.Equal(Ui.Xml(Ribbon.Replace("</Titles>", "<Title /></Titles>")).OuterXml, Normalized(path));
            }
            File.Delete(path);
        }

        [Fact]
        public void DeletedDefinitionsLeaveTheSavedFile()
        {
            const string button = "<Button CommandType=\"OptionSelection\" Id=\"B\" Image16by16Left=\"-4\" LabelText=\"Go\" />";
            string ribbon = "<RibbonDiffXml><CustomActions><CustomAction Id=\"A\"><CommandUIDefinition>" + CommandUIDefinitionTests.NestedTab + "<Button Id=\"Top\" /></CommandUIDefinition></CustomAction></CustomActions></RibbonDiffXml>";
            string path = Path.GetTempFileName();
            using (var form = Opened(ribbon, path))
            {
                TreeNode place = TreeOf(form).Nodes[0];
                Assert.Equal("CommandUIDefinition (A)", place.Text);
                // Path: Tab, Groups, Group, Controls, then Button B, the first control of
                // NestedTab.
                Ui.Click(place.Nodes[0].Nodes[1].Nodes[0].Nodes[0].Nodes[0], "Delete");
                // The second child of the CommandUIDefinition is the top-level Button Top.
                Ui.Click(place.Nodes[1], "Delete");
                form.SaveFile();
            }
            // Guards the expectation below: if the Button text were not in the input, Replace
            // would change nothing and the check would prove nothing.
            Assert.Contains(button, ribbon);
            Assert.Equal(Ui.Xml(ribbon.Replace(button, "").Replace("<Button Id=\"Top\" />", "")).OuterXml, Normalized(path));
            File.Delete(path);
        }
    }
}
