using System;
using System.Windows.Forms;

namespace RibbonEditor.Controls.CommandUIDefinitions
{
    /// <summary>
    /// A caption and an input for a whole number; an empty input is no value.
    /// </summary>
    public partial class IntegerControl : UserControl, IFieldControl
    {
        /// <summary>
        /// Set while Value fills the input, so that only the user's edits make the field dirty.
        /// </summary>
        private bool fillingValue;

        public IntegerControl()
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

        public bool IsOnlyNegative { get; set; }

        public bool IsOnlyPositive { get; set; }

        /// <summary>
        /// Null when the input is empty or holds no whole number.
        /// </summary>
        public int? Value
        {
            get
            {
                int value;
                return int.TryParse(textBoxValue.Text, out value) ? value : (int?)null;
            }
            set
            {
                fillingValue = true;
                textBoxValue.Text = value.HasValue ? value.ToString() : string.Empty;
                fillingValue = false;
            }
        }

        /// <summary>
        /// Zero suits both signs.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (textBoxValue.Text.Length == 0) return !IsRequired;
                int? value = Value;
                return value.HasValue && !(IsOnlyPositive && value < 0) && !(IsOnlyNegative && value > 0);
            }
        }

        private void textBoxValue_TextChanged(object sender, EventArgs e)
        {
            if (!fillingValue) IsDirty = true;
        }
    }
}
