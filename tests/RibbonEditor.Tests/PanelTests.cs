/*
 * Exercises the toggle button and text box editing panels, both inside the main form and built on
 * their own. The form tests open one ribbon holding both elements, select a tree node to get its
 * panel, type into named fields, then compare the panel's built XML and the saved file. The
 * stand-alone tests swap the element a panel edits and check which integer inputs make a panel
 * invalid. The helpers find a field at any depth by its name and set the text of its inner input.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RibbonEditor.Controls;
using RibbonEditor.Controls.CommandUIDefinitions;
using Xunit;

namespace RibbonEditor.Tests
{
    public class PanelTests
    {
        private const string ToggleButton = "<ToggleButton Command=\"Cmd\" Id=\"TB\" Image16by16Left=\"-16\" LabelText=\"Old\" Sequence=\"20\" ToolTipTitle=\"Tip\" />";
        private const string TextBox = "<TextBox Id=\"TX\" ImeEnabled=\"true\" MaxLength=\"40\" Sequence=\"5\" Width=\"80px\" />";
        /// <summary>
        /// Both elements sit in one CommandUIDefinition, and the tests reach the toggle button at
        /// child index 0 and the text box at index 1.
        /// </summary>
        private const string Ribbon = "<RibbonDiffXml><CustomActions><CustomAction Id=\"A\"><CommandUIDefinition>" + ToggleButton + TextBox + "</CommandUIDefinition></CustomAction></CustomActions></RibbonDiffXml>";

        private static Control Field(Control panel, string name)
        {
            // Single throws unless exactly one control of that name exists under the panel, so a
            // renamed or duplicated field fails the test here.
            return panel.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Types into the field's input, as the user does.
        /// </summary>
        private static void Type(Control panel, string name, string text)
        {
            Field(panel, name).Controls.OfType<System.Windows.Forms.TextBox>().Single().Text = text;
        }

        /// <summary>
        /// Selects the given child of the tree's first root node and returns the one control hosted
        /// in the control named panel; Single fails if the panel holds none or several.
        /// </summary>
        private static Control Selected(Forms.MainForm form, int index)
        {
            form.Show();
            TreeView tree = MainFormTests.TreeOf(form);
            tree.SelectedNode = tree.Nodes[0].Nodes[index];
            return form.Controls.Find("panel", true).Single().Controls.Cast<Control>().Single();
        }

        [Fact]
        public void AToggleButtonEditedInItsPanelIsSavedWhenThePanelIsLeft()
        {
            string path = Path.GetTempFileName();
            using (var form = MainFormTests.Opened(Ribbon, path))
            {
                Control panel = Selected(form, 0);
                Assert.Equal("Old", ((ReferencedControl)Field(panel, "referencedControlLabelText")).Value);
                Assert.Equal(-16, ((IntegerControl)Field(panel, "integerControlImage16by16Left")).Value);
                Assert.Equal("Tip", ((ReferencedControl)Field(panel, "referencedControlToolTipTitle")).Value);

                // The edit is expected to reach the element only once the panel is left, so the
                // field gets focus first, then the tree takes focus and DoEvents lets the focus
                // change be processed before the check.
                Field(panel, "referencedControlLabelText").Focus();
                Type(panel, "referencedControlLabelText", "New");
                MainFormTests.TreeOf(form).Focus();
                Application.DoEvents();

                // The panel's built XML already shows the new label before SaveFile, so the commit
                // happened on leaving and not on saving.
                Assert.Equal(ToggleButton.Replace("Old", "New"), Ui.Written(((IControlRulable)panel).BuildObjectXml));
                form.SaveFile();
            }
            // The file is read after the form is disposed; only the label differs from the ribbon
            // that was opened.
            Assert.Equal(Ui.Xml(Ribbon.Replace("Old", "New")).OuterXml, MainFormTests.Normalized(path));
            File.Delete(path);
        }

        [Fact]
        public void TheTextBoxPanelCommitsOnSaveAndKeepsTheElementWhileTheIdIsMissing()
        {
            string path = Path.GetTempFileName();
            using (var form = MainFormTests.Opened(Ribbon, path))
            {
                Control panel = Selected(form, 1);
                Assert.True(((BooleanControl)Field(panel, "bcImeEnabled")).Value);
                Assert.Equal(40, ((IntegerControl)Field(panel, "icMaxLength")).Value);

                // MaxLength is changed to 12 and the Id cleared, so the save below has an invalid
                // panel to commit.
                Type(panel, "icMaxLength", "12");
                Type(panel, "strId", "");
                // With no Id the save shows exactly one window, captioned Warning, and the file
                // still holds the original text box, MaxLength 40 included.
                Assert.Equal(new[] { "Warning" }, Ui.Answering(form.SaveFile));
                Assert.Equal(Ui.Xml(Ribbon).OuterXml, MainFormTests.Normalized(path));

                // Once the Id is restored the same save shows no window, and the earlier MaxLength
                // edit is written along with the new Id and the cleared IME flag.
                Type(panel, "strId", "TX2");
                Field(panel, "bcImeEnabled").Controls.OfType<CheckBox>().Single().Checked = false;
                Assert.Empty(Ui.Answering(form.SaveFile));
            }
            Assert.Equal(Ui.Xml(Ribbon.Replace(TextBox, "<TextBox Id=\"TX2\" ImeEnabled=\"false\" MaxLength=\"12\" Sequence=\"5\" Width=\"80px\" />")).OuterXml, MainFormTests.Normalized(path));
            File.Delete(path);
        }

        [Fact]
        public void APanelGivenAnotherElementShowsAndSavesThatElement()
        {
            var panel = new ToggleButtonControl(new CommandUIDefinitionClasses.ToggleButton(Ui.Xml(ToggleButton)));
            var other = new CommandUIDefinitionClasses.ToggleButton(Ui.Xml(ToggleButton.Replace("Old", "Other")));
            // Assigning InnerButton makes Save write the assigned element, so the result carries
            // "Other" and not the label it was built with.
            panel.InnerButton = other;
            panel.Save();
            Assert.Equal(ToggleButton.Replace("Old", "Other"), Ui.Written(panel.BuildObjectXml));

            var box = new TextBoxControl(new CommandUIDefinitionClasses.TextBox(Ui.Xml(TextBox)));
            box.InnerTextBox = new CommandUIDefinitionClasses.TextBox(Ui.Xml(TextBox.Replace("TX", "TY")));
            box.Save();
            Assert.Equal(TextBox.Replace("TX", "TY"), Ui.Written(box.BuildObjectXml));
        }

        [Fact]
        public void AnIntegerOfTheWrongSignOrNoNumberMakesThePanelInvalid()
        {
            var panel = new ToggleButtonControl(new CommandUIDefinitionClasses.ToggleButton(Ui.Xml(ToggleButton)));
            Assert.True(UserControlHelper.IsControlValid(panel));
            // A panel fresh from its element reports false on leaving; it reports true after the
            // edits below and false again once CleanDirtyFields has run.
            Assert.False(UserControlHelper.LeaveControl(panel));

            // Image16by16Left rejects 5 but accepts 0 and the starting -16, while Sequence rejects
            // -1 and "ten" but accepts 0; each bad value is reset to 0 so the next case starts
            // from a valid panel.
            foreach (var edit in new[] { new[] { "integerControlImage16by16Left", "5" }, new[] { "integerControlSequence", "-1" }, new[] { "integerControlSequence", "ten" } })
            {
                Type(panel, edit[0], edit[1]);
                Assert.False(UserControlHelper.IsControlValid(panel));
                Type(panel, edit[0], "0");
                Assert.True(UserControlHelper.IsControlValid(panel));
            }
            Assert.True(UserControlHelper.LeaveControl(panel));
            UserControlHelper.CleanDirtyFields(panel);
            Assert.False(UserControlHelper.LeaveControl(panel));
        }
    }
}
