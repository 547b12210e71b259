/*
 * Extension helpers for categorized spans. One picks the first categorized span that overlaps a
 * text span. The others collect the categorized spans for a text span from a document and then,
 * recursively, from its chain of inner documents. A null document or a null span list adds
 * nothing.
 */
using System.Collections.Generic;
using System.Windows.Documents;
using DevExpress.Xpf.CodeView.Highlighter;

namespace DevExpress.Xpf.CodeView.Categorized {
    public static class CategorizedExt {
        public static CategorizedSpan GetIntersectedSpan(this IEnumerable<CategorizedSpan> cSpans, Span span) {
            foreach (var s in cSpans) {
                // Any nonempty overlap counts, and the first match in enumeration order wins, so
                // when categories overlap the earliest listed one applies.
                if (!s.Span.Intersection(span).IsEmpty) {
                    return s;
                }
            }
            // The default value serves as the "no match" result, and callers test it with IsEmpty.
            return CategorizedSpan.Empty;
        }
        static IEnumerable<CategorizedSpan> InnerCategorizedSpansInternal(this IHasCategorizedSpans document, Span span) {
            if (document != null) {
                var categorizedSpans = document.GetCategorizedSpans(span);
                if (categorizedSpans != null)
                    foreach (var s in categorizedSpans)
                        yield return s;
            }
        }
        public static IEnumerable<CategorizedSpan> InnerCategorizedSpans(this IDocument document, Span span) {
            if (document != null) {
                // The as-cast gives null for a document without categorized spans, and the
                // null-guarded helper then yields nothing.
                foreach (var s in (document as IHasCategorizedSpans).InnerCategorizedSpansInternal(span))
                    yield return s;
                // Recursion ends only when an inner-document lookup returns null, which hits the
                // guard above.
                foreach (var s in document.InnerDocument.GetInnerDocument<IHasCategorizedSpans>().InnerCategorizedSpans(span))
                    yield return s;
            }
        }
    }
}
