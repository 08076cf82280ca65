namespace RibbonEditor.AppCode
{
    /// <summary>
    /// A container whose children can be deleted from the tree view.
    /// </summary>
    public interface IChildDeletable
    {
        void DeleteChild(object o);
    }
}
