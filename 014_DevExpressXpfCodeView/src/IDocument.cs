namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// A text content formatted into lines; a decorating document wraps an inner one and keeps it
    /// in InnerDocument.
    /// </summary>
    public interface IDocument {
        IDocument InnerDocument { get; }
        object Content { get; }
        IDocumentFormatter Formatter { get; }
        IDocumentOptions Options { get; }
        FormattedLineCollection Lines { get; }
        string Text { get; }
        Span Span { get; }
        void InvalidateFormat();
    }
}
