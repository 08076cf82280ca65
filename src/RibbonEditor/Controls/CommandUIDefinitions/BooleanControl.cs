using System;
using System.Windows.Forms;

namespace RibbonEditor.Controls.CommandUIDefinitions
{
    /// <summary>
    /// A caption and a check box.
    /// </summary>
    public partial class BooleanControl : UserControl, IFieldControl
    {
        /// <summary>
        /// Set while Value fills the input, so that only the user's edits make the field dirty.
        /// </summary>
        private bool fillingValue;

        public BooleanControl()
        {
            InitializeComponent();
        }

        public string Label
        {
            get { return labelCaption.Text; }
            set { labelCaption.Text = value; }
        }

        public bool IsDirty { get; set; }

        public bool IsRequired { get; set; }

        public bool Value
        {
            get { return checkBoxValue.Checked; }
            set
            {
                fillingValue = true;
                checkBoxValue.Checked = value;
                fillingValue = false;
            }
        }

        public bool IsValid
        {
            get { return true; }
        }

        private void checkBoxValue_CheckedChanged(object sender, EventArgs e)
        {
            if (!fillingValue) IsDirty = true;
        }
    }
}
