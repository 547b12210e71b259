namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// A piece of a line's text with its size and colours; it can be split at an offset and
    /// cloned with other text.
    /// </summary>
    public interface IFormattedSpan {
        IDocumentOptions Options { get; }
        string Text { get; }
        int Length { get; }
        ITextRunProperties TextRunProperties { get; set; }
        bool IsSolid { get; }
        double Height { get; }
        double Width { get; }
        IFormattedSpan GetLeftPart(int offset);
        IFormattedSpan GetRightPart(int offset);
        IFormattedSpan Clone(string text);
    }
    /// <summary>
    /// A span drawn through a run of type T.
    /// </summary>
    public interface IFormattedSpan<T> : IFormattedSpan {
        T TextRun { get; }
    }
}
