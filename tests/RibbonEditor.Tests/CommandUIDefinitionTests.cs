/*
 * Tests that the CommandUIDefinition reader maps each element name to the class of the same name,
 * writes every attribute back unchanged, rebuilds nested trees and rejects unknown names.
 * ControlsChildren lists the elements accepted inside Controls, and Containers lists those that
 * are not. WithEveryAttribute builds input XML by reflection from each class's properties.
 * MainFormTests reuses NestedTab.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RibbonEditor.CommandUIDefinitionClasses;
using Xunit;

namespace RibbonEditor.Tests
{
    public class CommandUIDefinitionTests
    {
        private static readonly string[] ControlsChildren = { "Button", "CheckBox", "ColorPicker", "ComboBox", "DropDown", "FlyoutAnchor", "GalleryButton", "InsertTable", "Label", "MRUSplitButton", "Spinner", "SplitButton", "TextBox", "ToggleButton" };
        private static readonly string[] Containers = { "ContextualGroup", "Controls", "Gallery", "Group", "Groups", "MaxSize", "Menu", "MenuSection", "Scale", "Scaling", "Tab" };

        /// <summary>
        /// The element with a value in each attribute that the element's class has.
        /// </summary>
        private static string WithEveryAttribute(string name)
        {
            var type = typeof(ICommandUIDefinition).Assembly.GetType("RibbonEditor.CommandUIDefinitionClasses." + name);
            // Children and IsCommandUIDefinitionChild are left out; every other public property
            // becomes one attribute, in the order GetProperties lists them. The text-exact
            // comparison then expects AddNode to keep that order.
            var attributes = type.GetProperties().Where(p => p.Name != "Children" && p.Name != "IsCommandUIDefinitionChild").Select(p =>
            {
                var kind = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // Example: an int? property gives "-7", a bool gives "true" and an enum gives the
                // last name GetNames lists. A string property LabelText gives
                // LabelText="LabelText.value".
                string value = kind == typeof(int) ? "-7" : kind == typeof(bool) ? "true" : kind.IsEnum ? Enum.GetNames(kind).Last() : p.Name + ".value";
                return p.Name + "=\"" + value + "\"";
            });
            return "<" + name + " " + string.Join(" ", attributes) + " />";
        }

        [Fact]
        public void EachElementMapsToItsClassAndWritesBackEveryAttribute()
        {
            foreach (string name in ControlsChildren.Concat(Containers))
            {
                string xml = WithEveryAttribute(name);
                ICommandUIDefinition definition = UIDefinitionHelper.GetCommandUIDefFromXml(Ui.Xml(xml));
                Assert.Equal(name, definition.GetType().Name);
                Assert.Equal(xml, Ui.Written(definition.AddNode));
            }
            foreach (string name in ControlsChildren)
            {
                Assert.Equal(name, UIDefinitionHelper.GetControlsChildFromXml(Ui.Xml("<" + name + " />")).GetType().Name);
            }
            // The lowercase-b spelling Combobox is also expected to give a ComboBox.
            Assert.IsType<CommandUIDefinitionClasses.ComboBox>(UIDefinitionHelper.GetCommandUIDefFromXml(Ui.Xml("<Combobox />")));
        }

        [Fact]
        public void UnknownNamesAndContainersInControlsThrow()
        {
            // Assert.Throws needs the exact Exception type, so the reader must throw a plain
            // Exception; the lowercase button shows that names are matched by case.
            Assert.Throws<Exception>(() => UIDefinitionHelper.GetCommandUIDefFromXml(Ui.Xml("<button />")));
            foreach (string name in Containers)
            {
                Assert.Throws<Exception>(() => UIDefinitionHelper.GetControlsChildFromXml(Ui.Xml("<" + name + " />")));
            }
        }

        internal const string NestedTab = "<Tab Id=\"T\" Sequence=\"10\"><Scaling Id=\"S\"><MaxSize GroupId=\"G\" Size=\"LargeLarge\" /><Scale GroupId=\"G\" Size=\"Popup\" PopupSize=\"LargeMedium\" /></Scaling>"
            + "<Groups Id=\"Gs\"><Group Id=\"G\" Template=\"Mscrm.Templates.3\"><Controls Id=\"C\"><Button CommandType=\"OptionSelection\" Id=\"B\" Image16by16Left=\"-4\" LabelText=\"Go\" />"
            + "<ToggleButton Command=\"Cmd\" Id=\"TB\" Sequence=\"20\" ToolTipTitle=\"Toggle\" /><TextBox Id=\"TX\" ImeEnabled=\"false\" MaxLength=\"12\" Width=\"80px\" ShowAsLabel=\"true\" />"
            + "<SplitButton Id=\"SB\" PopulateDynamically=\"true\"><Menu Id=\"M\" MaxWidth=\"200\"><MenuSection Id=\"MS\" Scrollable=\"false\" DisplayMode=\"Menu16\"><Controls Id=\"MC\"><Button Id=\"MB\" /></Controls></MenuSection></Menu></SplitButton>"
            + "</Controls></Group></Groups></Tab>";

        [Fact]
        public void ANestedTabReadsShowsAndWritesEveryChild()
        {
            // The inserted XML comment must be skipped on read: the written text equals NestedTab
            // without it, and the first tree child of the inner Controls is still the Button.
            ICommandUIDefinition tab = UIDefinitionHelper.GetCommandUIDefFromXml(Ui.Xml(NestedTab.Replace("<Controls Id=\"MC\">", "<Controls Id=\"MC\"><!-- note -->")));
            var root = new TreeNode();
            tab.BuildTreeViewElement(root);

            Assert.Equal(NestedTab, Ui.Written(tab.AddNode));
            // Tab, then its second child Groups (Scaling comes first), then Group, then Controls.
            TreeNode controls = root.Nodes[0].Nodes[1].Nodes[0].Nodes[0];
            Assert.Equal(new[] { "Button", "ToggleButton", "TextBox", "SplitButton" }, controls.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("Button", controls.Nodes[3].Nodes[0].Nodes[0].Nodes[0].Nodes[0].Text);
        }

        [Fact]
        public void AnUnknownChildStopsTheContainersReadWithAnError()
        {
            Groups groups = null;
            // Reading stops at the unknown Colors element with one Error message, so Group B after
            // it is lost while Group A stays.
            var shown = Ui.Answering(() => groups = new Groups(Ui.Xml("<Groups Id=\"Gs\"><Group Id=\"A\" /><Colors /><Group Id=\"B\" /></Groups>")));

            Assert.Equal(new[] { "Error" }, shown);
            Assert.Equal("<Groups Id=\"Gs\"><Group Id=\"A\" /></Groups>", Ui.Written(groups.AddNode));
        }
    }
}
