using System;
using System.Collections.Generic;

namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// A line of a document made of spans; Invalidate drops its cached length and raises
    /// LengthInvalidated.
    /// </summary>
    public interface IFormattedLine {
        IDocument Document { get; }
        IDocumentFormatter Formatter { get; }
        IDocumentOptions Options { get; }
        FormattedSpanCollection FormattedSpans { get; set; }
        bool HasTabs { get; }
        double Width { get; }
        double Height { get; set; }
        int Length { get; }
        IFormattedLine Clone(IEnumerable<IFormattedSpan> spans);
        void Invalidate();
        event EventHandler LengthInvalidated;
    }
}
