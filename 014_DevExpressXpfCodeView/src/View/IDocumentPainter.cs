using System.Windows.Media;

namespace DevExpress.Xpf.CodeView.View {
    /// <summary>
    /// Draws a document line by line and span by span; Decorator is the outermost painter of a
    /// chain, through which the line and span calls go.
    /// </summary>
    public interface IDocumentPainter {
        IDocumentView View { get; }
        DrawingContext Context { get; }
        IDocument Document { get; }
        TransformGroup Transform { get; set; }
        IDocumentPainter Decorator { get; set; }
        void BeforeRender(DrawingContext context, IDocument document);
        void AfterRender();
        void RenderDocument(IDocument document);
        void RenderLine(ILineDescriptor line, ref double y);
        void RenderFormattedSpan(ISpanDescriptor span, ILineDescriptor line, ref double x, double y);
    }
}
