namespace DevExpress.CodeView {
    /// <summary>
    /// An undo step of replaced text.
    /// </summary>
    public interface IUndoReplace : IUndoEdit {
        string OldText { get; }
        string NewText { get; }
    }
}
