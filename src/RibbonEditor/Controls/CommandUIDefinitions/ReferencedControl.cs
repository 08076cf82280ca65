using System;
using System.Windows.Forms;
using System.Xml;

namespace RibbonEditor.Controls.CommandUIDefinitions
{
    /// <summary>
    /// A caption and a text input for a value that refers to another part of the ribbon XML, such as a
    /// label, a web resource or a command.
    /// </summary>
    public partial class ReferencedControl : UserControl, IFieldControl
    {
        /// <summary>
        /// Set while Value fills the input, so that only the user's edits make the field dirty.
        /// </summary>
        private bool fillingValue;

        public ReferencedControl()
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
        /// The kind of reference, such as "LocLabels", "webresource" or "command".
        /// </summary>
        public string Prefix { get; set; }

        public XmlDocument RibbonXml { get; set; }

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
