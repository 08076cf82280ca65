namespace RibbonEditor.Controls.CommandUIDefinitions
{
    partial class BooleanControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxValue = new System.Windows.Forms.CheckBox();
            this.labelCaption = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBoxValue
            // 
            this.checkBoxValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxValue.Name = "checkBoxValue";
            this.checkBoxValue.TabIndex = 1;
            this.checkBoxValue.CheckedChanged += new System.EventHandler(this.checkBoxValue_CheckedChanged);
            // 
            // labelCaption
            // 
            this.labelCaption.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(160, 24);
            this.labelCaption.TabIndex = 0;
            this.labelCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BooleanControl
            // 
            this.Controls.Add(this.checkBoxValue);
            this.Controls.Add(this.labelCaption);
            this.Name = "BooleanControl";
            this.Size = new System.Drawing.Size(400, 24);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.CheckBox checkBoxValue;
    }
}
