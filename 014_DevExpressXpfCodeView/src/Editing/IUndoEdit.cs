namespace DevExpress.CodeView {
    /// <summary>
    /// An undo step of a text edit: where it happened, its text, where the cursor goes back to,
    /// and the selection saved with it.
    /// </summary>
    public interface IUndoEdit : IUndoUnit {
        int Position { get; }
        int RestoredPosition { get; }
        string Text { get; }
        DevExpress.Xpf.CodeView.Span SavedSelection { get; set; }
    }
}
