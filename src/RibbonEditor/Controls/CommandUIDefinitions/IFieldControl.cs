namespace RibbonEditor.Controls.CommandUIDefinitions
{
    /// <summary>
    /// What UserControlHelper asks of each field control of a panel.
    /// </summary>
    internal interface IFieldControl
    {
        bool IsDirty { get; set; }

        bool IsValid { get; }
    }
}
