/*
 * The innermost document, holding raw content, options and the formatter. Its lines are produced
 * by the formatter on first access and cached, and Text and Span are derived from them.
 * InvalidateFormat clears only the cached lines, so the next Lines or Span read calls the
 * formatter again.
 */
using System;

namespace DevExpress.Xpf.CodeView.Documents {
    public sealed class Document : IDocument {
        public Document(object content, IDocumentOptions options, IDocumentFormatter formatter) {
            this.Content = content;
            this.Formatter = formatter;
            this.Options = options;
        }

        public IDocument InnerDocument {
            // Returns null because nothing is wrapped beneath this document.
            get { return null; }
        }

        public object Content { get; private set; }
        public IDocumentFormatter Formatter { get; private set; }
        public IDocumentOptions Options { get; private set; }

        FormattedLineCollection lines;
        public FormattedLineCollection Lines {
            get { return this.lines ?? (this.lines = new FormattedLineCollection(Formatter.GetLines(this))); }
        }

        string text;
        public string Text {
            get { return this.text ?? (this.text = this.Lines.GetText()); }
        }

        public Span Span {
            get { return this.Lines.GetSpan(); }
        }

        public void InvalidateFormat() {
            this.lines = null;
        }
    }
}
