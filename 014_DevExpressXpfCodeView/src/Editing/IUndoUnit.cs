namespace DevExpress.CodeView {
    /// <summary>
    /// One step of the undo history: it runs, gives the step that reverses it, and can merge with
    /// the step before it.
    /// </summary>
    public interface IUndoUnit {
        bool CanMerge(IUndoUnit unit);
        IUndoUnit Merge(IUndoUnit unit);
        IUndoUnit Reversed();
        void Execute();
    }
}
