/*
 * A WinForms editor for one ribbon TextBox definition, held in innerTextBox. FillControls copies
 * the object's properties into the typed field editors; Save validates them and copies them back.
 * The Leave event calls Save when UserControlHelper.LeaveControl approves. BuildObjectXml writes
 * the object, not the editors, into a parent XML node. Assigning InnerTextBox also refills the
 * editors.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.CommandUIDefinitionClasses;
using RibbonEditor.AppCode;
using System.Xml.Serialization;

namespace RibbonEditor.Controls.CommandUIDefinitions
{
    public partial class TextBoxControl : UserControl, IControlRulable
    {
        #region Constructors

        public TextBoxControl()
        {
            // The field editors are created here, so this must run before FillControls touches
            // them.
            InitializeComponent();
            // Starts with an empty definition so FillControls and Save always have an object to
            // read and write.
            innerTextBox = new CommandUIDefinitionClasses.TextBox();
            FillControls();
        }

        /// <summary>
        /// Because this chains to the default constructor, the editors are filled twice: first from
        /// an empty TextBox, then from the supplied one.
        /// </summary>
        public TextBoxControl(CommandUIDefinitionClasses.TextBox textBox)
            : this()
        {
            innerTextBox = textBox;
            FillControls();
        }

        #endregion

        private void FillControls()
        {
            try
            {
                rcCommand.Value = innerTextBox.Command;
                strId.Value = innerTextBox.Id;
                // ImeEnabled goes through BoolHelper because the Ime Enabled editor holds a plain
                // bool.
                bcImeEnabled.Value = BoolHelper.GetBoolValue(innerTextBox.ImeEnabled);
                icMaxLength.Value = innerTextBox.MaxLength;
                strQueryCommand.Value = innerTextBox.QueryCommand;
                icSequence.Value = innerTextBox.Sequence;
                strTemplateAlias.Value = innerTextBox.TemplateAlias;
                rcToolTipDescription.Value = innerTextBox.ToolTipDescription;
                strToolTipKeyWord.Value = innerTextBox.ToolTipHelpKeyWord;
                rcToolTipImage32by32.Value = innerTextBox.ToolTipImage32by32;
                rcToolTipImage32by32Class.Value = innerTextBox.ToolTipImage32by32Class;
                icToolTipImage32by32Left.Value = innerTextBox.ToolTipImage32by32Left;
                icToolTipImage32by32Top.Value = innerTextBox.ToolTipImage32by32Top;
                strToolTipShortcutKey.Value = innerTextBox.ToolTipShortcutKey;
                rcToolTipTitle.Value = innerTextBox.ToolTipTitle;
                strWidth.Value = innerTextBox.Width;
            }
            catch (Exception ex)
            {
                // Errors are shown rather than rethrown, so any editors after the failing
                // assignment keep their earlier values.
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Public Methods

        public void Save()
        {
            try
            {
                // If validation fails, nothing is written back and the object stays unchanged. The
                // Id editor is the only one marked required in the designer.
                if (UserControlHelper.IsControlValid(this))
                {
                    innerTextBox.Command = rcCommand.Value;
                    innerTextBox.Id = strId.Value;
                    // The editor's bool is stored back into ImeEnabled as is.
                    innerTextBox.ImeEnabled = bcImeEnabled.Value;
                    innerTextBox.MaxLength = icMaxLength.Value;
                    innerTextBox.QueryCommand = strQueryCommand.Value;
                    innerTextBox.Sequence = icSequence.Value;
                    innerTextBox.TemplateAlias = strTemplateAlias.Value;
                    innerTextBox.ToolTipDescription = rcToolTipDescription.Value;
                    innerTextBox.ToolTipHelpKeyWord = strToolTipKeyWord.Value;
                    innerTextBox.ToolTipImage32by32 = rcToolTipImage32by32.Value;
                    innerTextBox.ToolTipImage32by32Class = rcToolTipImage32by32Class.Value;
                    innerTextBox.ToolTipImage32by32Left = icToolTipImage32by32Left.Value;
                    innerTextBox.ToolTipImage32by32Top = icToolTipImage32by32Top.Value;
                    innerTextBox.ToolTipShortcutKey = strToolTipShortcutKey.Value;
                    innerTextBox.ToolTipTitle = rcToolTipTitle.Value;
                    innerTextBox.Width = strWidth.Value;

                    // Dirty flags are reset only after every property has been copied, so a
                    // failure partway through leaves them set.
                    UserControlHelper.CleanDirtyFields(this);
                }
                else
                {
                    MessageBox.Show(this, "Please fill all required fields", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "An error occured:" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void TextBoxControl_Leave(object sender, EventArgs e)
        {
            try
            {
                // Saves only when the helper returns true for this control.
                if (UserControlHelper.LeaveControl(this))
                {
                    Save();
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(this, "An error occured:" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region IControlRulable Members

        public void BuildObjectXml(XmlNode parentNode)
        {
            try
            {
                // The XML comes from innerTextBox, so edits made since the last Save are not
                // included.
                innerTextBox.AddNode(parentNode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "An error occured:" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
