/*
 * Edits a ToggleButton through a column of labeled field editors and writes the edits back into
 * it. The constructors build the editors and call FillControls, which copies each button property
 * into its editor. Save checks the editors through UserControlHelper, copies every value back into
 * the same innerButton object, and then resets the dirty state. Leaving the control calls Save
 * whenever UserControlHelper.LeaveControl agrees. BuildObjectXml appends the button as it
 * currently stands to an XML parent node. All four paths share the single innerButton field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using RibbonEditor.CommandUIDefinitionClasses;
using System.Xml;
using RibbonEditor.Forms;

namespace RibbonEditor.Controls.CommandUIDefinitions
{
    public partial class ToggleButtonControl : UserControl, IControlRulable
    {
        /// <summary>
        /// The getter returns the same object that Save writes into and that BuildObjectXml
        /// serializes, so a caller reading it after a Save sees the stored edits.
        /// </summary>
        internal ToggleButton InnerButton
        {
            get
            {
                return innerButton;
            }
            // Swapping the button refills the fields, so a later Save writes the new button's values.
            set
            {
                innerButton = value;
                FillControls();
            }
        }

        /// <summary>
        /// Set only by the constructors and the InnerButton setter. When it is null, FillControls
        /// leaves every editor as it was.
        /// </summary>
        private ToggleButton innerButton;

        /// <summary>
        /// InitializeComponent has to run first, because FillControls writes into the editors that
        /// it creates. A fresh ToggleButton gives the fields that button's default values rather
        /// than the designer's blanks.
        /// </summary>
        public ToggleButtonControl()
        {
            InitializeComponent();
            innerButton = new ToggleButton();
            FillControls();
        }

        /// <summary>
        /// The chained this() runs first and fills the editors from a blank button. The editors are
        /// then filled a second time from buttonToDisplay, so every field ends up showing the
        /// passed button.
        /// </summary>
        public ToggleButtonControl(ToggleButton buttonToDisplay)
            : this()
        {
            innerButton = buttonToDisplay;
            FillControls();
        }

        /// <summary>
        /// Copies properties into editors one by one. Exceptions are caught and shown in a message
        /// box, so a failure while filling does not escape the constructor. Editors assigned before
        /// the failure keep their new values, and the rest keep their old ones.
        /// </summary>
        private void FillControls()
        {
            try
            {
                // With a null button nothing is cleared, so the editors go on showing whatever
                // values they held before.
                if (this.innerButton != null)
                {
                    this.stringControlAlt.Value = this.innerButton.Alt;
                    // Reads through the InnerButton getter, which returns the same field the other
                    // lines use directly, so the result is the same.
                    this.referencedControlCommand.Value = this.InnerButton.Command;
                    this.stringControlCommandValueId.Value = this.innerButton.CommandValueId;
                    this.stringControlDescription.Value = this.innerButton.Description;
                    this.stringControlId.Value = this.innerButton.Id;
                    this.referencedControlImage16by16.Value = this.innerButton.Image16by16;
                    this.referencedControlImage16by16Class.Value = this.innerButton.Image16by16Class;
                    this.integerControlImage16by16Left.Value = this.innerButton.Image16by16Left;
                    this.integerControlImage16by16Top.Value = this.innerButton.Image16by16Top;
                    this.referencedControlImage32by32.Value = this.innerButton.Image32by32;
                    this.referencedControlImage32by32Class.Value = this.innerButton.Image32by32Class;
                    this.integerControlImage32by32Left.Value = this.innerButton.Image32by32Left;
                    this.integerControlImage32by32Top.Value = this.innerButton.Image32by32Top;
                    this.stringControlLabelCss.Value = this.innerButton.LabelCss;
                    this.referencedControlLabelText.Value = this.innerButton.LabelText;
                    this.stringControlMenuItemId.Value = this.innerButton.MenuItemId;
                    this.strQueryCommand.Value = this.innerButton.QueryCommand;
                    this.integerControlSequence.Value = this.innerButton.Sequence;
                    this.stringControlTemplateAlias.Value = this.innerButton.TemplateAlias;
                    this.referencedControlToolTipDescription.Value = this.innerButton.ToolTipDescription;
                    this.stringControlToolTipHelpKeyWord.Value = this.innerButton.ToolTipHelpKeyWord;
                    this.referencedControlToolTipImage32by32.Value = this.innerButton.ToolTipImage32by32;
                    this.referencedControlToolTipImage32by32Class.Value = this.innerButton.ToolTipImage32by32Class;
                    this.integerControlToolTipImage32by32Left.Value = this.innerButton.ToolTipImage32by32Left;
                    this.integerControlToolTipImage32by32Top.Value = this.innerButton.ToolTipImage32by32Top;
                    this.stringControlToolTipShortcutKey.Value = this.innerButton.ToolTipShortcutKey;
                    this.referencedControlToolTipTitle.Value = this.innerButton.ToolTipTitle;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                                "An error occured: " + ex.ToString(),
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes back only when UserControlHelper.IsControlValid accepts the control. In the
        /// designer, Id is the only editor marked IsRequired, so an empty Id is the case most
        /// likely to block a save.
        /// </summary>
        public void Save()
        {
            try
            {
                if (UserControlHelper.IsControlValid(this))
                {
                    // The copy mirrors FillControls field for field. A property added to one
                    // method without the other would either not be shown or not be stored.
                    this.innerButton.Alt = this.stringControlAlt.Value;
                    this.InnerButton.Command = this.referencedControlCommand.Value;
                    this.innerButton.CommandValueId = this.stringControlCommandValueId.Value;
                    this.innerButton.Description = this.stringControlDescription.Value;
                    this.innerButton.Id = this.stringControlId.Value;
                    this.innerButton.Image16by16 = this.referencedControlImage16by16.Value;
                    this.innerButton.Image16by16Class = this.referencedControlImage16by16Class.Value;
                    this.innerButton.Image16by16Left = this.integerControlImage16by16Left.Value;
                    this.innerButton.Image16by16Top = this.integerControlImage16by16Top.Value;
                    this.innerButton.Image32by32 = this.referencedControlImage32by32.Value;
                    this.innerButton.Image32by32Class = this.referencedControlImage32by32Class.Value;
                    this.innerButton.Image32by32Left = this.integerControlImage32by32Left.Value;
                    this.innerButton.Image32by32Top = this.integerControlImage32by32Top.Value;
                    this.innerButton.LabelCss = this.stringControlLabelCss.Value;
                    this.innerButton.LabelText = this.referencedControlLabelText.Value;
                    this.innerButton.MenuItemId = this.stringControlMenuItemId.Value;
                    this.innerButton.QueryCommand = this.strQueryCommand.Value;
                    this.innerButton.Sequence = this.integerControlSequence.Value;
                    this.innerButton.TemplateAlias = this.stringControlTemplateAlias.Value;
                    this.innerButton.ToolTipDescription = this.referencedControlToolTipDescription.Value;
                    this.innerButton.ToolTipHelpKeyWord = this.stringControlToolTipHelpKeyWord.Value;
                    this.innerButton.ToolTipImage32by32 = this.referencedControlToolTipImage32by32.Value;
                    this.innerButton.ToolTipImage32by32Class = this.referencedControlToolTipImage32by32Class.Value;
                    this.innerButton.ToolTipImage32by32Left = this.integerControlToolTipImage32by32Left.Value;
                    this.innerButton.ToolTipImage32by32Top = this.integerControlToolTipImage32by32Top.Value;
                    this.innerButton.ToolTipShortcutKey = this.stringControlToolTipShortcutKey.Value;
                    this.innerButton.ToolTipTitle = this.referencedControlToolTipTitle.Value;
                    // Runs only after every value has been copied. On the warning path it is
                    // skipped, so the editors keep their state.
                    UserControlHelper.CleanDirtyFields(this);
                }
                else
                {
                    // Nothing is written to innerButton on this path. Partial edits stay in the
                    // editors and can be saved later once the required fields are filled.
                    MessageBox.Show(this,
                                    "Please fill all required fields",
                                    "Warning",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this,
                                "An error occured:" + ex.ToString(),
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to the Leave event in InitializeComponent. Save runs only when LeaveControl
        /// returns true, and any exception is shown instead of propagating out of the event.
        /// </summary>
        private void ToggleButtonControl_Leave(object sender, EventArgs e)
        {
            try
            {
                if (UserControlHelper.LeaveControl(this))
                {
                    Save();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this,
                                "An error occured:" + ex.ToString(),
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Serializes only what innerButton holds. Edits still sitting in the editors that have not
        /// passed through Save are not included in the node added to parentNode.
        /// </summary>
        public void BuildObjectXml(XmlNode parentNode)
        {
            try
            {
                innerButton.AddNode(parentNode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this,
                                "An error occured:" + ex.ToString(),
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

    }
}
