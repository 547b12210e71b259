using System.Collections.Generic;

namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// Builds a document from content, or wraps a document in its own decorating document, and
    /// splits a document into lines and a line into spans.
    /// </summary>
    public interface IDocumentFormatter {
        IDocument GetDocument(object content, IDocumentOptions options);
        IDocument GetDocument(IDocument document);
        IEnumerable<IFormattedLine> GetLines(IDocument document);
        IEnumerable<IFormattedSpan> GetSpans(IFormattedLine line);
        bool Supports(object content);
    }
}
