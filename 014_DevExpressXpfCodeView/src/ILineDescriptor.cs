namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// The place of a line: its number, its top and height, and its spans.
    /// </summary>
    public interface ILineDescriptor : IDescriptor<IFormattedLine> {
        int LineIndex { get; }
        double Top { get; }
        double Height { get; }
        double Bottom { get; }
        FormattedSpanCollection FormattedSpans { get; }
    }
}
