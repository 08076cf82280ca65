using System;
using System.Windows.Forms;

namespace RibbonEditor.Controls.CommandUIDefinitions
{
    /// <summary>
    /// A caption and a text input.
    /// </summary>
    public partial class StringControl : UserControl, IFieldControl
    {
        /// <summary>
        /// Set while Value fills the input, so that only the user's edits make the field dirty.
        /// </summary>
        private bool fillingValue;

        public StringControl()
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

        public string Value
        {
            get { return textBoxValue.Text; }
            set
            {
                fillingValue = true;
                textBoxValue.Text = value;
                fillingValue = false;
            }
        }

        /// <summary>
        /// The format the text is expected in, if any.
        /// </summary>
        public string Format { get; set; }

        public bool IsValid
        {
            get { return !IsRequired || textBoxValue.Text.Length > 0; }
        }

        private void textBoxValue_TextChanged(object sender, EventArgs e)
        {
            if (!fillingValue) IsDirty = true;
        }
    }
}
