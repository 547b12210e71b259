using System.Collections.Generic;

namespace DevExpress.Xpf.CodeView.Categorized {
    /// <summary>
    /// A document that knows the categories of its text, such as keywords and comments.
    /// </summary>
    public interface IHasCategorizedSpans : IDocument {
        IEnumerable<CategorizedSpan> GetCategorizedSpans(Span span);
        void InvalidateSpans();
    }
}
