namespace RibbonEditor.Rules
{
    /// <summary>
    /// Marks a rule that may also serve as an enable rule.
    /// </summary>
    public interface IEnableRule
    {
    }
}
