namespace DevExpress.CodeView {
    /// <summary>
    /// An undo step of deleted text.
    /// </summary>
    public interface IUndoDelete : IUndoEdit {
    }
}
