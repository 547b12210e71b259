namespace DevExpress.Xpf.CodeView.Selection {
    /// <summary>
    /// The caret drawn as a thin line (insert mode) or as a bar over the next character (replace
    /// mode).
    /// </summary>
    public enum CursorKind {
        Line,
        Bar
    }
}
