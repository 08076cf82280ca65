namespace RibbonEditor.Controls.CommandUIDefinitions
{
    partial class TextBoxControl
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
            this.strTemplateAlias = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.strWidth = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.rcToolTipTitle = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.strToolTipShortcutKey = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.icToolTipImage32by32Top = new RibbonEditor.Controls.CommandUIDefinitions.IntegerControl();
            this.icToolTipImage32by32Left = new RibbonEditor.Controls.CommandUIDefinitions.IntegerControl();
            this.rcToolTipImage32by32 = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.strToolTipKeyWord = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.rcToolTipDescription = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.rcCommand = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.strId = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.bcImeEnabled = new RibbonEditor.Controls.CommandUIDefinitions.BooleanControl();
            this.icMaxLength = new RibbonEditor.Controls.CommandUIDefinitions.IntegerControl();
            this.strQueryCommand = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.icSequence = new RibbonEditor.Controls.CommandUIDefinitions.IntegerControl();
            this.strShowAsLabel = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.rcToolTipImage32by32Class = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.SuspendLayout();
            // 
            // strTemplateAlias
            // 
            this.strTemplateAlias.Format = null;
            this.strTemplateAlias.IsDirty = false;
            this.strTemplateAlias.IsRequired = false;
            this.strTemplateAlias.Label = "Template Alias";
            this.strTemplateAlias.Location = new System.Drawing.Point(5, 220);
            this.strTemplateAlias.Name = "strTemplateAlias";
            this.strTemplateAlias.Size = new System.Drawing.Size(400, 24);
            this.strTemplateAlias.TabIndex = 41;
            this.strTemplateAlias.Value = "";
            // 
            // strWidth
            // 
            this.strWidth.Format = null;
            this.strWidth.IsDirty = false;
            this.strWidth.IsRequired = false;
            this.strWidth.Label = "Width";
            this.strWidth.Location = new System.Drawing.Point(7, 496);
            this.strWidth.Name = "strWidth";
            this.strWidth.Size = new System.Drawing.Size(400, 24);
            this.strWidth.TabIndex = 40;
            this.strWidth.Value = "";
            // 
            // rcToolTipTitle
            // 
            this.rcToolTipTitle.IsDirty = false;
            this.rcToolTipTitle.IsRequired = false;
            this.rcToolTipTitle.Label = "ToolTip Title";
            this.rcToolTipTitle.Location = new System.Drawing.Point(7, 465);
            this.rcToolTipTitle.Name = "rcToolTipTitle";
            this.rcToolTipTitle.Prefix = "LocLabels";
            this.rcToolTipTitle.RibbonXml = null;
            this.rcToolTipTitle.Size = new System.Drawing.Size(400, 24);
            this.rcToolTipTitle.TabIndex = 39;
            this.rcToolTipTitle.Value = "";
            // 
            // strToolTipShortcutKey
            // 
            this.strToolTipShortcutKey.Format = null;
            this.strToolTipShortcutKey.IsDirty = false;
            this.strToolTipShortcutKey.IsRequired = false;
            this.strToolTipShortcutKey.Label = "ToolTip Shortcut Key";
            this.strToolTipShortcutKey.Location = new System.Drawing.Point(7, 434);
            this.strToolTipShortcutKey.Name = "strToolTipShortcutKey";
            this.strToolTipShortcutKey.Size = new System.Drawing.Size(400, 24);
            this.strToolTipShortcutKey.TabIndex = 38;
            this.strToolTipShortcutKey.Value = "";
            // 
            // icToolTipImage32by32Top
            // 
            this.icToolTipImage32by32Top.IsDirty = false;
            this.icToolTipImage32by32Top.IsOnlyNegative = true;
            this.icToolTipImage32by32Top.IsOnlyPositive = false;
            this.icToolTipImage32by32Top.IsRequired = false;
            this.icToolTipImage32by32Top.Label = "ToolTip Image 32 by 32 Top";
            this.icToolTipImage32by32Top.Location = new System.Drawing.Point(7, 403);
            this.icToolTipImage32by32Top.Name = "icToolTipImage32by32Top";
            this.icToolTipImage32by32Top.Size = new System.Drawing.Size(400, 24);
            this.icToolTipImage32by32Top.TabIndex = 37;
            this.icToolTipImage32by32Top.Value = null;
            // 
            // icToolTipImage32by32Left
            // 
            this.icToolTipImage32by32Left.IsDirty = false;
            this.icToolTipImage32by32Left.IsOnlyNegative = true;
            this.icToolTipImage32by32Left.IsOnlyPositive = false;
            this.icToolTipImage32by32Left.IsRequired = false;
            this.icToolTipImage32by32Left.Label = "ToolTip Image 32 by 32 Left";
            this.icToolTipImage32by32Left.Location = new System.Drawing.Point(7, 372);
            this.icToolTipImage32by32Left.Name = "icToolTipImage32by32Left";
            this.icToolTipImage32by32Left.Size = new System.Drawing.Size(400, 24);
            this.icToolTipImage32by32Left.TabIndex = 36;
            this.icToolTipImage32by32Left.Value = null;
            // 
            // rcToolTipImage32by32
            // 
            this.rcToolTipImage32by32.IsDirty = false;
            this.rcToolTipImage32by32.IsRequired = false;
            this.rcToolTipImage32by32.Label = "ToolTip Image 32 by 32";
            this.rcToolTipImage32by32.Location = new System.Drawing.Point(7, 311);
            this.rcToolTipImage32by32.Name = "rcToolTipImage32by32";
            this.rcToolTipImage32by32.Prefix = "webresource";
            this.rcToolTipImage32by32.RibbonXml = null;
            this.rcToolTipImage32by32.Size = new System.Drawing.Size(400, 24);
            this.rcToolTipImage32by32.TabIndex = 34;
            this.rcToolTipImage32by32.Value = "";
            // 
            // strToolTipKeyWord
            // 
            this.strToolTipKeyWord.Format = null;
            this.strToolTipKeyWord.IsDirty = false;
            this.strToolTipKeyWord.IsRequired = false;
            this.strToolTipKeyWord.Label = "ToolTip Key Word";
            this.strToolTipKeyWord.Location = new System.Drawing.Point(7, 280);
            this.strToolTipKeyWord.Name = "strToolTipKeyWord";
            this.strToolTipKeyWord.Size = new System.Drawing.Size(400, 24);
            this.strToolTipKeyWord.TabIndex = 33;
            this.strToolTipKeyWord.Value = "";
            // 
            // rcToolTipDescription
            // 
            this.rcToolTipDescription.IsDirty = false;
            this.rcToolTipDescription.IsRequired = false;
            this.rcToolTipDescription.Label = "ToolTip Description";
            this.rcToolTipDescription.Location = new System.Drawing.Point(7, 250);
            this.rcToolTipDescription.Name = "rcToolTipDescription";
            this.rcToolTipDescription.Prefix = "LocLabels";
            this.rcToolTipDescription.RibbonXml = null;
            this.rcToolTipDescription.Size = new System.Drawing.Size(400, 24);
            this.rcToolTipDescription.TabIndex = 32;
            this.rcToolTipDescription.Value = "";
            // 
            // rcCommand
            // 
            this.rcCommand.IsDirty = false;
            this.rcCommand.IsRequired = false;
            this.rcCommand.Label = "Command";
            this.rcCommand.Location = new System.Drawing.Point(5, 4);
            this.rcCommand.Name = "rcCommand";
            this.rcCommand.Prefix = "command";
            this.rcCommand.RibbonXml = null;
            this.rcCommand.Size = new System.Drawing.Size(400, 24);
            this.rcCommand.TabIndex = 42;
            this.rcCommand.Value = "";
            // 
            // strId
            // 
            this.strId.Format = null;
            this.strId.IsDirty = false;
            this.strId.IsRequired = true;
            this.strId.Label = "Id";
            this.strId.Location = new System.Drawing.Point(5, 35);
            this.strId.Name = "strId";
            this.strId.Size = new System.Drawing.Size(400, 24);
            this.strId.TabIndex = 43;
            this.strId.Value = "";
            // 
            // bcImeEnabled
            // 
            this.bcImeEnabled.IsDirty = false;
            this.bcImeEnabled.IsRequired = false;
            this.bcImeEnabled.Label = "Ime Enabled";
            this.bcImeEnabled.Location = new System.Drawing.Point(5, 66);
            this.bcImeEnabled.Name = "bcImeEnabled";
            this.bcImeEnabled.Size = new System.Drawing.Size(400, 24);
            this.bcImeEnabled.TabIndex = 44;
            this.bcImeEnabled.Value = false;
            // 
            // icMaxLength
            // 
            this.icMaxLength.IsDirty = false;
            this.icMaxLength.IsOnlyNegative = false;
            this.icMaxLength.IsOnlyPositive = true;
            this.icMaxLength.IsRequired = false;
            this.icMaxLength.Label = "Max Length";
            this.icMaxLength.Location = new System.Drawing.Point(5, 97);
            this.icMaxLength.Name = "icMaxLength";
            this.icMaxLength.Size = new System.Drawing.Size(400, 24);
            this.icMaxLength.TabIndex = 45;
            this.icMaxLength.Value = null;
            // 
            // strQueryCommand
            // 
            this.strQueryCommand.Format = null;
            this.strQueryCommand.IsDirty = false;
            this.strQueryCommand.IsRequired = false;
            this.strQueryCommand.Label = "Query Command";
            this.strQueryCommand.Location = new System.Drawing.Point(5, 128);
            this.strQueryCommand.Name = "strQueryCommand";
            this.strQueryCommand.Size = new System.Drawing.Size(400, 24);
            this.strQueryCommand.TabIndex = 46;
            this.strQueryCommand.Value = "";
            // 
            // icSequence
            // 
            this.icSequence.IsDirty = false;
            this.icSequence.IsOnlyNegative = false;
            this.icSequence.IsOnlyPositive = true;
            this.icSequence.IsRequired = false;
            this.icSequence.Label = "Sequence";
            this.icSequence.Location = new System.Drawing.Point(5, 159);
            this.icSequence.Name = "icSequence";
            this.icSequence.Size = new System.Drawing.Size(400, 24);
            this.icSequence.TabIndex = 47;
            this.icSequence.Value = null;
            // 
            // strShowAsLabel
            // 
            this.strShowAsLabel.Format = null;
            this.strShowAsLabel.IsDirty = false;
            this.strShowAsLabel.IsRequired = false;
            this.strShowAsLabel.Label = "Show As Label";
            this.strShowAsLabel.Location = new System.Drawing.Point(5, 190);
            this.strShowAsLabel.Name = "strShowAsLabel";
            this.strShowAsLabel.Size = new System.Drawing.Size(400, 24);
            this.strShowAsLabel.TabIndex = 48;
            this.strShowAsLabel.Value = "";
            // 
            // rcToolTipImage32by32Class
            // 
            this.rcToolTipImage32by32Class.IsDirty = false;
            this.rcToolTipImage32by32Class.IsRequired = false;
            this.rcToolTipImage32by32Class.Label = "ToolTip Image 32 by 32 Class";
            this.rcToolTipImage32by32Class.Location = new System.Drawing.Point(7, 341);
            this.rcToolTipImage32by32Class.Name = "rcToolTipImage32by32Class";
            this.rcToolTipImage32by32Class.Prefix = "webresource";
            this.rcToolTipImage32by32Class.RibbonXml = null;
            this.rcToolTipImage32by32Class.Size = new System.Drawing.Size(400, 24);
            this.rcToolTipImage32by32Class.TabIndex = 49;
            this.rcToolTipImage32by32Class.Value = "";
            // 
            // TextBoxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rcToolTipImage32by32Class);
            this.Controls.Add(this.strShowAsLabel);
            this.Controls.Add(this.icSequence);
            this.Controls.Add(this.strQueryCommand);
            this.Controls.Add(this.icMaxLength);
            this.Controls.Add(this.bcImeEnabled);
            this.Controls.Add(this.strId);
            this.Controls.Add(this.rcCommand);
            this.Controls.Add(this.strTemplateAlias);
            this.Controls.Add(this.strWidth);
            this.Controls.Add(this.rcToolTipTitle);
            this.Controls.Add(this.strToolTipShortcutKey);
            this.Controls.Add(this.icToolTipImage32by32Top);
            this.Controls.Add(this.icToolTipImage32by32Left);
            this.Controls.Add(this.rcToolTipImage32by32);
            this.Controls.Add(this.strToolTipKeyWord);
            this.Controls.Add(this.rcToolTipDescription);
            this.Name = "TextBoxControl";
            this.Size = new System.Drawing.Size(430, 552);
            this.Leave += new System.EventHandler(this.TextBoxControl_Leave);
            this.ResumeLayout(false);

        }

        #endregion

        private RibbonEditor.CommandUIDefinitionClasses.TextBox innerTextBox;
        private StringControl strTemplateAlias;
        private StringControl strWidth;
        private ReferencedControl rcToolTipTitle;
        private StringControl strToolTipShortcutKey;
        private IntegerControl icToolTipImage32by32Top;
        private IntegerControl icToolTipImage32by32Left;
        private ReferencedControl rcToolTipImage32by32;
        private StringControl strToolTipKeyWord;
        private ReferencedControl rcToolTipDescription;
        private ReferencedControl rcCommand;
        private StringControl strId;
        private BooleanControl bcImeEnabled;
        private IntegerControl icMaxLength;
        private StringControl strQueryCommand;
        private IntegerControl icSequence;
        private StringControl strShowAsLabel;
        private ReferencedControl rcToolTipImage32by32Class;


        public RibbonEditor.CommandUIDefinitionClasses.TextBox InnerTextBox
        {
            get { return innerTextBox; }
            set { innerTextBox = value; FillControls(); }
        }
    }
}
