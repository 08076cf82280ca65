/*
 * Builds a Titles tree node from two Title elements and adds a third through the node's menu.
 * Display XML must then show one window captioned XML whose text box, with whitespace between tags
 * removed, equals what AddNode writes, with the added Title written as an empty element.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RibbonEditor.LocLabels;
using Xunit;

namespace RibbonEditor.Tests
{
    public class TitlesTests
    {
        [Fact]
        public void TitlesReadAddDisplayXmlAndWrite()
        {
            var titles = new Titles(Ui.Xml("<Titles><Title languagecode=\"1033\" description=\"Hello\" /><Title languagecode=\"1036\" description=\"Bonjour\" /></Titles>"));
            var root = new TreeNode();
            titles.BuildTreeViewElement(root);
            var node = root.Nodes[0];
            Assert.Equal(2, node.Nodes.Count);

            Ui.Click(node, "Add Title");
            string displayed = null;
            // The answer reads the window's text box before Answering closes the window.
            var shown = Ui.Answering(() => Ui.Click(node, "Display XML"), window => displayed = window.Controls.OfType<TextBox>().Single().Text);

            const string expected = "<Titles><Title languagecode=\"1033\" description=\"Hello\" /><Title languagecode=\"1036\" description=\"Bonjour\" /><Title /></Titles>";
            Assert.Equal(new[] { "XML" }, shown);
            Assert.Equal(expected, Regex.Replace(displayed, @">\s+<", "><"));
            Assert.Equal(expected, Ui.Written(titles.AddNode));
            Assert.Equal(3, node.Nodes.Count);
        }
    }
}
