/*
 * Pairs a text span with a category object. Empty is the default value, used as the "no overlap"
 * result by the lookup helpers.
 */
using System;
using System.Windows.Documents;
using DevExpress.Xpf.CodeView.Highlighter;

namespace DevExpress.Xpf.CodeView.Categorized {
    public struct CategorizedSpan {
        public readonly Span Span;
        public readonly object Category;
        public CategorizedSpan (Span span, object category) {
            Span = span;
            Category = category;
        }
		public bool IsEmpty { get { return Span.IsEmpty; } }
		public static CategorizedSpan Empty = default(CategorizedSpan);
	}
}
