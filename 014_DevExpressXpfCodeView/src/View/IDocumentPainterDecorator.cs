namespace DevExpress.Xpf.CodeView.View {
    /// <summary>
    /// A painter that wraps another painter.
    /// </summary>
    public interface IDocumentPainterDecorator : IDocumentPainter {
        IDocumentPainter DecoratedPainter { get; }
    }
}
