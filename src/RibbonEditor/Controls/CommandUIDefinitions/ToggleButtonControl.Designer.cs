namespace RibbonEditor.Controls.CommandUIDefinitions
{
    partial class ToggleButtonControl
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
            this.stringControlAlt = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.referencedControlToolTipTitle = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.stringControlToolTipShortcutKey = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.integerControlToolTipImage32by32Top = new RibbonEditor.Controls.CommandUIDefinitions.IntegerControl();
            this.integerControlToolTipImage32by32Left = new RibbonEditor.Controls.CommandUIDefinitions.IntegerControl();
            this.referencedControlToolTipImage32by32Class = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.referencedControlToolTipImage32by32 = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.stringControlToolTipHelpKeyWord = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.referencedControlToolTipDescription = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.stringControlTemplateAlias = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.integerControlSequence = new RibbonEditor.Controls.CommandUIDefinitions.IntegerControl();
            this.stringControlMenuItemId = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.referencedControlLabelText = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.stringControlLabelCss = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.integerControlImage32by32Top = new RibbonEditor.Controls.CommandUIDefinitions.IntegerControl();
            this.integerControlImage32by32Left = new RibbonEditor.Controls.CommandUIDefinitions.IntegerControl();
            this.referencedControlImage32by32Class = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.referencedControlImage32by32 = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.integerControlImage16by16Top = new RibbonEditor.Controls.CommandUIDefinitions.IntegerControl();
            this.integerControlImage16by16Left = new RibbonEditor.Controls.CommandUIDefinitions.IntegerControl();
            this.referencedControlImage16by16Class = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.referencedControlImage16by16 = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.stringControlId = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.stringControlDescription = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.stringControlCommandValueId = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.referencedControlCommand = new RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl();
            this.strQueryCommand = new RibbonEditor.Controls.CommandUIDefinitions.StringControl();
            this.SuspendLayout();
            // 
            // stringControlAlt
            // 
            this.stringControlAlt.Format = null;
            this.stringControlAlt.IsDirty = false;
            this.stringControlAlt.IsRequired = false;
            this.stringControlAlt.Label = "Alt";
            this.stringControlAlt.Location = new System.Drawing.Point(3, 3);
            this.stringControlAlt.Name = "stringControlAlt";
            this.stringControlAlt.Size = new System.Drawing.Size(400, 24);
            this.stringControlAlt.TabIndex = 0;
            this.stringControlAlt.Value = "";
            // 
            // referencedControlToolTipTitle
            // 
            this.referencedControlToolTipTitle.IsDirty = false;
            this.referencedControlToolTipTitle.IsRequired = false;
            this.referencedControlToolTipTitle.Label = "ToolTipTitle";
            this.referencedControlToolTipTitle.Location = new System.Drawing.Point(3, 783);
            this.referencedControlToolTipTitle.Name = "referencedControlToolTipTitle";
            this.referencedControlToolTipTitle.Prefix = "LocLabels";
            this.referencedControlToolTipTitle.RibbonXml = null;
            this.referencedControlToolTipTitle.Size = new System.Drawing.Size(400, 24);
            this.referencedControlToolTipTitle.TabIndex = 26;
            this.referencedControlToolTipTitle.Value = "";
            // 
            // stringControlToolTipShortcutKey
            // 
            this.stringControlToolTipShortcutKey.Format = null;
            this.stringControlToolTipShortcutKey.IsDirty = false;
            this.stringControlToolTipShortcutKey.IsRequired = false;
            this.stringControlToolTipShortcutKey.Label = "ToolTipShortcutKey";
            this.stringControlToolTipShortcutKey.Location = new System.Drawing.Point(3, 753);
            this.stringControlToolTipShortcutKey.Name = "stringControlToolTipShortcutKey";
            this.stringControlToolTipShortcutKey.Size = new System.Drawing.Size(400, 24);
            this.stringControlToolTipShortcutKey.TabIndex = 25;
            this.stringControlToolTipShortcutKey.Value = "";
            // 
            // integerControlToolTipImage32by32Top
            // 
            this.integerControlToolTipImage32by32Top.IsDirty = false;
            this.integerControlToolTipImage32by32Top.IsOnlyNegative = true;
            this.integerControlToolTipImage32by32Top.IsOnlyPositive = false;
            this.integerControlToolTipImage32by32Top.IsRequired = false;
            this.integerControlToolTipImage32by32Top.Label = "ToolTipImage32by32Top";
            this.integerControlToolTipImage32by32Top.Location = new System.Drawing.Point(3, 723);
            this.integerControlToolTipImage32by32Top.Name = "integerControlToolTipImage32by32Top";
            this.integerControlToolTipImage32by32Top.Size = new System.Drawing.Size(400, 24);
            this.integerControlToolTipImage32by32Top.TabIndex = 24;
            this.integerControlToolTipImage32by32Top.Value = null;
            // 
            // integerControlToolTipImage32by32Left
            // 
            this.integerControlToolTipImage32by32Left.IsDirty = false;
            this.integerControlToolTipImage32by32Left.IsOnlyNegative = true;
            this.integerControlToolTipImage32by32Left.IsOnlyPositive = false;
            this.integerControlToolTipImage32by32Left.IsRequired = false;
            this.integerControlToolTipImage32by32Left.Label = "ToolTipImage32by32Left";
            this.integerControlToolTipImage32by32Left.Location = new System.Drawing.Point(3, 693);
            this.integerControlToolTipImage32by32Left.Name = "integerControlToolTipImage32by32Left";
            this.integerControlToolTipImage32by32Left.Size = new System.Drawing.Size(400, 24);
            this.integerControlToolTipImage32by32Left.TabIndex = 23;
            this.integerControlToolTipImage32by32Left.Value = null;
            // 
            // referencedControlToolTipImage32by32Class
            // 
            this.referencedControlToolTipImage32by32Class.IsDirty = false;
            this.referencedControlToolTipImage32by32Class.IsRequired = false;
            this.referencedControlToolTipImage32by32Class.Label = "ToolTipImage32by32Class";
            this.referencedControlToolTipImage32by32Class.Location = new System.Drawing.Point(3, 663);
            this.referencedControlToolTipImage32by32Class.Name = "referencedControlToolTipImage32by32Class";
            this.referencedControlToolTipImage32by32Class.Prefix = "webresource";
            this.referencedControlToolTipImage32by32Class.RibbonXml = null;
            this.referencedControlToolTipImage32by32Class.Size = new System.Drawing.Size(400, 24);
            this.referencedControlToolTipImage32by32Class.TabIndex = 22;
            this.referencedControlToolTipImage32by32Class.Value = "";
            // 
            // referencedControlToolTipImage32by32
            // 
            this.referencedControlToolTipImage32by32.IsDirty = false;
            this.referencedControlToolTipImage32by32.IsRequired = false;
            this.referencedControlToolTipImage32by32.Label = "ToolTipImage32by32";
            this.referencedControlToolTipImage32by32.Location = new System.Drawing.Point(3, 633);
            this.referencedControlToolTipImage32by32.Name = "referencedControlToolTipImage32by32";
            this.referencedControlToolTipImage32by32.Prefix = "webresource";
            this.referencedControlToolTipImage32by32.RibbonXml = null;
            this.referencedControlToolTipImage32by32.Size = new System.Drawing.Size(400, 24);
            this.referencedControlToolTipImage32by32.TabIndex = 21;
            this.referencedControlToolTipImage32by32.Value = "";
            // 
            // stringControlToolTipHelpKeyWord
            // 
            this.stringControlToolTipHelpKeyWord.Format = null;
            this.stringControlToolTipHelpKeyWord.IsDirty = false;
            this.stringControlToolTipHelpKeyWord.IsRequired = false;
            this.stringControlToolTipHelpKeyWord.Label = "ToolTipHelpKeyWord";
            this.stringControlToolTipHelpKeyWord.Location = new System.Drawing.Point(3, 603);
            this.stringControlToolTipHelpKeyWord.Name = "stringControlToolTipHelpKeyWord";
            this.stringControlToolTipHelpKeyWord.Size = new System.Drawing.Size(400, 24);
            this.stringControlToolTipHelpKeyWord.TabIndex = 20;
            this.stringControlToolTipHelpKeyWord.Value = "";
            // 
            // referencedControlToolTipDescription
            // 
            this.referencedControlToolTipDescription.IsDirty = false;
            this.referencedControlToolTipDescription.IsRequired = false;
            this.referencedControlToolTipDescription.Label = "ToolTipDescription";
            this.referencedControlToolTipDescription.Location = new System.Drawing.Point(3, 573);
            this.referencedControlToolTipDescription.Name = "referencedControlToolTipDescription";
            this.referencedControlToolTipDescription.Prefix = "LocLabels";
            this.referencedControlToolTipDescription.RibbonXml = null;
            this.referencedControlToolTipDescription.Size = new System.Drawing.Size(400, 24);
            this.referencedControlToolTipDescription.TabIndex = 19;
            this.referencedControlToolTipDescription.Value = "";
            // 
            // stringControlTemplateAlias
            // 
            this.stringControlTemplateAlias.Format = null;
            this.stringControlTemplateAlias.IsDirty = false;
            this.stringControlTemplateAlias.IsRequired = false;
            this.stringControlTemplateAlias.Label = "TemplateAlias";
            this.stringControlTemplateAlias.Location = new System.Drawing.Point(3, 543);
            this.stringControlTemplateAlias.Name = "stringControlTemplateAlias";
            this.stringControlTemplateAlias.Size = new System.Drawing.Size(400, 24);
            this.stringControlTemplateAlias.TabIndex = 18;
            this.stringControlTemplateAlias.Value = "";
            // 
            // integerControlSequence
            // 
            this.integerControlSequence.IsDirty = false;
            this.integerControlSequence.IsOnlyNegative = false;
            this.integerControlSequence.IsOnlyPositive = true;
            this.integerControlSequence.IsRequired = false;
            this.integerControlSequence.Label = "Sequence";
            this.integerControlSequence.Location = new System.Drawing.Point(3, 513);
            this.integerControlSequence.Name = "integerControlSequence";
            this.integerControlSequence.Size = new System.Drawing.Size(400, 24);
            this.integerControlSequence.TabIndex = 17;
            this.integerControlSequence.Value = null;
            // 
            // stringControlMenuItemId
            // 
            this.stringControlMenuItemId.Format = null;
            this.stringControlMenuItemId.IsDirty = false;
            this.stringControlMenuItemId.IsRequired = false;
            this.stringControlMenuItemId.Label = "MenuItemId";
            this.stringControlMenuItemId.Location = new System.Drawing.Point(3, 453);
            this.stringControlMenuItemId.Name = "stringControlMenuItemId";
            this.stringControlMenuItemId.Size = new System.Drawing.Size(400, 24);
            this.stringControlMenuItemId.TabIndex = 16;
            this.stringControlMenuItemId.Value = "";
            // 
            // referencedControlLabelText
            // 
            this.referencedControlLabelText.IsDirty = false;
            this.referencedControlLabelText.IsRequired = false;
            this.referencedControlLabelText.Label = "LabelText";
            this.referencedControlLabelText.Location = new System.Drawing.Point(3, 423);
            this.referencedControlLabelText.Name = "referencedControlLabelText";
            this.referencedControlLabelText.Prefix = "LocLabels";
            this.referencedControlLabelText.RibbonXml = null;
            this.referencedControlLabelText.Size = new System.Drawing.Size(400, 24);
            this.referencedControlLabelText.TabIndex = 15;
            this.referencedControlLabelText.Value = "";
            // 
            // stringControlLabelCss
            // 
            this.stringControlLabelCss.Format = null;
            this.stringControlLabelCss.IsDirty = false;
            this.stringControlLabelCss.IsRequired = false;
            this.stringControlLabelCss.Label = "LabelCss";
            this.stringControlLabelCss.Location = new System.Drawing.Point(3, 393);
            this.stringControlLabelCss.Name = "stringControlLabelCss";
            this.stringControlLabelCss.Size = new System.Drawing.Size(400, 24);
            this.stringControlLabelCss.TabIndex = 14;
            this.stringControlLabelCss.Value = "";
            // 
            // integerControlImage32by32Top
            // 
            this.integerControlImage32by32Top.IsDirty = false;
            this.integerControlImage32by32Top.IsOnlyNegative = true;
            this.integerControlImage32by32Top.IsOnlyPositive = false;
            this.integerControlImage32by32Top.IsRequired = false;
            this.integerControlImage32by32Top.Label = "Image32by32Top";
            this.integerControlImage32by32Top.Location = new System.Drawing.Point(3, 363);
            this.integerControlImage32by32Top.Name = "integerControlImage32by32Top";
            this.integerControlImage32by32Top.Size = new System.Drawing.Size(400, 24);
            this.integerControlImage32by32Top.TabIndex = 13;
            this.integerControlImage32by32Top.Value = null;
            // 
            // integerControlImage32by32Left
            // 
            this.integerControlImage32by32Left.IsDirty = false;
            this.integerControlImage32by32Left.IsOnlyNegative = true;
            this.integerControlImage32by32Left.IsOnlyPositive = false;
            this.integerControlImage32by32Left.IsRequired = false;
            this.integerControlImage32by32Left.Label = "Image32by32Left";
            this.integerControlImage32by32Left.Location = new System.Drawing.Point(3, 333);
            this.integerControlImage32by32Left.Name = "integerControlImage32by32Left";
            this.integerControlImage32by32Left.Size = new System.Drawing.Size(400, 24);
            this.integerControlImage32by32Left.TabIndex = 12;
            this.integerControlImage32by32Left.Value = null;
            // 
            // referencedControlImage32by32Class
            // 
            this.referencedControlImage32by32Class.IsDirty = false;
            this.referencedControlImage32by32Class.IsRequired = false;
            this.referencedControlImage32by32Class.Label = "Image32by32Class";
            this.referencedControlImage32by32Class.Location = new System.Drawing.Point(3, 303);
            this.referencedControlImage32by32Class.Name = "referencedControlImage32by32Class";
            this.referencedControlImage32by32Class.Prefix = "webresource";
            this.referencedControlImage32by32Class.RibbonXml = null;
            this.referencedControlImage32by32Class.Size = new System.Drawing.Size(400, 24);
            this.referencedControlImage32by32Class.TabIndex = 11;
            this.referencedControlImage32by32Class.Value = "";
            // 
            // referencedControlImage32by32
            // 
            this.referencedControlImage32by32.IsDirty = false;
            this.referencedControlImage32by32.IsRequired = false;
            this.referencedControlImage32by32.Label = "Image32by32";
            this.referencedControlImage32by32.Location = new System.Drawing.Point(3, 273);
            this.referencedControlImage32by32.Name = "referencedControlImage32by32";
            this.referencedControlImage32by32.Prefix = "webresource";
            this.referencedControlImage32by32.RibbonXml = null;
            this.referencedControlImage32by32.Size = new System.Drawing.Size(400, 24);
            this.referencedControlImage32by32.TabIndex = 10;
            this.referencedControlImage32by32.Value = "";
            // 
            // integerControlImage16by16Top
            // 
            this.integerControlImage16by16Top.IsDirty = false;
            this.integerControlImage16by16Top.IsOnlyNegative = true;
            this.integerControlImage16by16Top.IsOnlyPositive = false;
            this.integerControlImage16by16Top.IsRequired = false;
            this.integerControlImage16by16Top.Label = "Image16by16Top";
            this.integerControlImage16by16Top.Location = new System.Drawing.Point(3, 243);
            this.integerControlImage16by16Top.Name = "integerControlImage16by16Top";
            this.integerControlImage16by16Top.Size = new System.Drawing.Size(400, 24);
            this.integerControlImage16by16Top.TabIndex = 9;
            this.integerControlImage16by16Top.Value = null;
            // 
            // integerControlImage16by16Left
            // 
            this.integerControlImage16by16Left.IsDirty = false;
            this.integerControlImage16by16Left.IsOnlyNegative = true;
            this.integerControlImage16by16Left.IsOnlyPositive = false;
            this.integerControlImage16by16Left.IsRequired = false;
            this.integerControlImage16by16Left.Label = "Image16by16Left";
            this.integerControlImage16by16Left.Location = new System.Drawing.Point(3, 213);
            this.integerControlImage16by16Left.Name = "integerControlImage16by16Left";
            this.integerControlImage16by16Left.Size = new System.Drawing.Size(400, 24);
            this.integerControlImage16by16Left.TabIndex = 8;
            this.integerControlImage16by16Left.Value = null;
            // 
            // referencedControlImage16by16Class
            // 
            this.referencedControlImage16by16Class.IsDirty = false;
            this.referencedControlImage16by16Class.IsRequired = false;
            this.referencedControlImage16by16Class.Label = "Image16by16Class";
            this.referencedControlImage16by16Class.Location = new System.Drawing.Point(3, 183);
            this.referencedControlImage16by16Class.Name = "referencedControlImage16by16Class";
            this.referencedControlImage16by16Class.Prefix = "webresource";
            this.referencedControlImage16by16Class.RibbonXml = null;
            this.referencedControlImage16by16Class.Size = new System.Drawing.Size(400, 24);
            this.referencedControlImage16by16Class.TabIndex = 7;
            this.referencedControlImage16by16Class.Value = "";
            // 
            // referencedControlImage16by16
            // 
            this.referencedControlImage16by16.IsDirty = false;
            this.referencedControlImage16by16.IsRequired = false;
            this.referencedControlImage16by16.Label = "Image16by16";
            this.referencedControlImage16by16.Location = new System.Drawing.Point(3, 153);
            this.referencedControlImage16by16.Name = "referencedControlImage16by16";
            this.referencedControlImage16by16.Prefix = "webresource";
            this.referencedControlImage16by16.RibbonXml = null;
            this.referencedControlImage16by16.Size = new System.Drawing.Size(400, 24);
            this.referencedControlImage16by16.TabIndex = 6;
            this.referencedControlImage16by16.Value = "";
            // 
            // stringControlId
            // 
            this.stringControlId.Format = null;
            this.stringControlId.IsDirty = false;
            this.stringControlId.IsRequired = true;
            this.stringControlId.Label = "Id";
            this.stringControlId.Location = new System.Drawing.Point(3, 123);
            this.stringControlId.Name = "stringControlId";
            this.stringControlId.Size = new System.Drawing.Size(400, 24);
            this.stringControlId.TabIndex = 5;
            this.stringControlId.Value = "";
            // 
            // stringControlDescription
            // 
            this.stringControlDescription.Format = null;
            this.stringControlDescription.IsDirty = false;
            this.stringControlDescription.IsRequired = false;
            this.stringControlDescription.Label = "Description";
            this.stringControlDescription.Location = new System.Drawing.Point(3, 93);
            this.stringControlDescription.Name = "stringControlDescription";
            this.stringControlDescription.Size = new System.Drawing.Size(400, 24);
            this.stringControlDescription.TabIndex = 4;
            this.stringControlDescription.Value = "";
            // 
            // stringControlCommandValueId
            // 
            this.stringControlCommandValueId.Format = null;
            this.stringControlCommandValueId.IsDirty = false;
            this.stringControlCommandValueId.IsRequired = false;
            this.stringControlCommandValueId.Label = "CommandValueId";
            this.stringControlCommandValueId.Location = new System.Drawing.Point(3, 63);
            this.stringControlCommandValueId.Name = "stringControlCommandValueId";
            this.stringControlCommandValueId.Size = new System.Drawing.Size(400, 24);
            this.stringControlCommandValueId.TabIndex = 3;
            this.stringControlCommandValueId.Value = "";
            // 
            // referencedControlCommand
            // 
            this.referencedControlCommand.IsDirty = false;
            this.referencedControlCommand.IsRequired = false;
            this.referencedControlCommand.Label = "Command";
            this.referencedControlCommand.Location = new System.Drawing.Point(3, 33);
            this.referencedControlCommand.Name = "referencedControlCommand";
            this.referencedControlCommand.Prefix = "command";
            this.referencedControlCommand.RibbonXml = null;
            this.referencedControlCommand.Size = new System.Drawing.Size(400, 24);
            this.referencedControlCommand.TabIndex = 1;
            this.referencedControlCommand.Value = "";
            // 
            // strQueryCommand
            // 
            this.strQueryCommand.Format = null;
            this.strQueryCommand.IsDirty = false;
            this.strQueryCommand.IsRequired = false;
            this.strQueryCommand.Label = "Query Command";
            this.strQueryCommand.Location = new System.Drawing.Point(3, 483);
            this.strQueryCommand.Name = "strQueryCommand";
            this.strQueryCommand.Size = new System.Drawing.Size(400, 24);
            this.strQueryCommand.TabIndex = 27;
            this.strQueryCommand.Value = "";
            // 
            // ToggleButtonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.strQueryCommand);
            this.Controls.Add(this.stringControlAlt);
            this.Controls.Add(this.referencedControlToolTipTitle);
            this.Controls.Add(this.stringControlToolTipShortcutKey);
            this.Controls.Add(this.integerControlToolTipImage32by32Top);
            this.Controls.Add(this.integerControlToolTipImage32by32Left);
            this.Controls.Add(this.referencedControlToolTipImage32by32Class);
            this.Controls.Add(this.referencedControlToolTipImage32by32);
            this.Controls.Add(this.stringControlToolTipHelpKeyWord);
            this.Controls.Add(this.referencedControlToolTipDescription);
            this.Controls.Add(this.stringControlTemplateAlias);
            this.Controls.Add(this.integerControlSequence);
            this.Controls.Add(this.stringControlMenuItemId);
            this.Controls.Add(this.referencedControlLabelText);
            this.Controls.Add(this.stringControlLabelCss);
            this.Controls.Add(this.integerControlImage32by32Top);
            this.Controls.Add(this.integerControlImage32by32Left);
            this.Controls.Add(this.referencedControlImage32by32Class);
            this.Controls.Add(this.referencedControlImage32by32);
            this.Controls.Add(this.integerControlImage16by16Top);
            this.Controls.Add(this.integerControlImage16by16Left);
            this.Controls.Add(this.referencedControlImage16by16Class);
            this.Controls.Add(this.referencedControlImage16by16);
            this.Controls.Add(this.stringControlId);
            this.Controls.Add(this.stringControlDescription);
            this.Controls.Add(this.stringControlCommandValueId);
            this.Controls.Add(this.referencedControlCommand);
            this.Name = "ToggleButtonControl";
            this.Size = new System.Drawing.Size(413, 552);
            this.Leave += new System.EventHandler(this.ToggleButtonControl_Leave);
            this.ResumeLayout(false);

        }

        #endregion

        private RibbonEditor.Controls.CommandUIDefinitions.StringControl stringControlAlt;
        private ReferencedControl referencedControlCommand;
        private RibbonEditor.Controls.CommandUIDefinitions.StringControl stringControlCommandValueId;
        private RibbonEditor.Controls.CommandUIDefinitions.StringControl stringControlDescription;
        private RibbonEditor.Controls.CommandUIDefinitions.StringControl stringControlId;
        private ReferencedControl referencedControlImage16by16;
        private RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl referencedControlImage16by16Class;
        private RibbonEditor.Controls.CommandUIDefinitions.IntegerControl integerControlImage16by16Left;
        private RibbonEditor.Controls.CommandUIDefinitions.IntegerControl integerControlImage16by16Top;
        private RibbonEditor.Controls.CommandUIDefinitions.IntegerControl integerControlImage32by32Top;
        private RibbonEditor.Controls.CommandUIDefinitions.IntegerControl integerControlImage32by32Left;
        private RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl referencedControlImage32by32Class;
        private ReferencedControl referencedControlImage32by32;
        private RibbonEditor.Controls.CommandUIDefinitions.StringControl stringControlLabelCss;
        private RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl referencedControlLabelText;
        private RibbonEditor.Controls.CommandUIDefinitions.StringControl stringControlMenuItemId;
        private RibbonEditor.Controls.CommandUIDefinitions.IntegerControl integerControlSequence;
        private RibbonEditor.Controls.CommandUIDefinitions.StringControl stringControlTemplateAlias;
        private RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl referencedControlToolTipDescription;
        private RibbonEditor.Controls.CommandUIDefinitions.StringControl stringControlToolTipHelpKeyWord;
        private RibbonEditor.Controls.CommandUIDefinitions.IntegerControl integerControlToolTipImage32by32Top;
        private RibbonEditor.Controls.CommandUIDefinitions.IntegerControl integerControlToolTipImage32by32Left;
        private RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl referencedControlToolTipImage32by32Class;
        private RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl referencedControlToolTipImage32by32;
        private RibbonEditor.Controls.CommandUIDefinitions.StringControl stringControlToolTipShortcutKey;
        private RibbonEditor.Controls.CommandUIDefinitions.ReferencedControl referencedControlToolTipTitle;
        private RibbonEditor.Controls.CommandUIDefinitions.StringControl strQueryCommand;
    }
}
