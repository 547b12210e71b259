/*
 * Wraps a document in a language-specific CodeDocument chosen by Language and gives it the
 * HighlightingSpans collection. Only that overload of GetDocument does work; the other
 * IDocumentFormatter members throw NotSupportedException. Supports accepts null or string content.
 */
using DevExpress.Xpf.CodeView.Documents;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace DevExpress.Xpf.CodeView.CodeParser {
    using DevExpress.Xpf.CodeView.Highlighting;

    public class CodeFormatter: IDocumentFormatter {
        public ObservableCollection<SpanGroup> HighlightingSpans { get; set; }

        public string Language {
            get;
            set;
        }

        public IDocument GetDocument(IDocument document) {
            // The match on "C#", "VB" and "JS" is exact and case-sensitive; any other value, null
            // included, returns the document unwrapped.
            switch(Language) {
                case "C#" :
                    // Each call builds a new wrapper, and the wrapper parses the content in its
                    // constructor.
                    document = new CSharpDocument(document, this) { SpanGroups = HighlightingSpans };
                    break;
                case "VB" :
                    document = new VisualBasicDocument(document, this) { SpanGroups = HighlightingSpans };
                    break;
                case "JS" :
                    document = new JavaScriptDocument(document, this) { SpanGroups = HighlightingSpans };
                    break;
            }
            return document;
        }

        public IDocument GetDocument(object content, IDocumentOptions options) {
            throw new NotSupportedException();
        }

        public IEnumerable<IFormattedLine> GetLines(IDocument document) {
            throw new NotSupportedException();
        }

        public IEnumerable<IFormattedSpan> GetSpans(IFormattedLine line) {
            throw new NotSupportedException();
        }

        public bool Supports(object content) {
            return content == null || content is string;
        }
    }
}
