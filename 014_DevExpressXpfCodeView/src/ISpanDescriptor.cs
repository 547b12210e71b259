namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// The place of a span within its line: its left and right edges and its text.
    /// </summary>
    public interface ISpanDescriptor : IDescriptor<IFormattedSpan> {
        double Width { get; }
        double Left { get; }
        double Right { get; }
        string Text { get; }
    }
}
