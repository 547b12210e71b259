namespace DevExpress.CodeView {
    /// <summary>
    /// An undo step of inserted text.
    /// </summary>
    public interface IUndoInsert : IUndoEdit {
    }
}
