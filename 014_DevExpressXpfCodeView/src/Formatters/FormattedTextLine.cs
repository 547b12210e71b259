/*
 * Holds one formatted line built from a plain string, from a sequence of formatted spans, or from
 * a range of a larger string whose text is cut out only when Text is first read. Clone builds a
 * new line from spans and, when given none, inserts one empty text span so the new line still has
 * a span.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 1591 // Disabled warning "Missing XML comment for publicly visible type or member"

namespace DevExpress.Xpf.CodeView.Formatters {
    public class FormattedTextLine : FormattedLineBase {
        string text;
        /// <summary>
        /// Range and source string for the deferred Text; the other constructors leave both unset.
        /// </summary>
        Span ContentSpan;
        string ContentAsStr;
        public FormattedTextLine(IDocument document)
            : base(document) {
            this.text = null;
        }
        public FormattedTextLine(string text, bool hasTabs, IDocument document)
            : base(text.Length, hasTabs, document) {
            this.Text = text;
        }
        public FormattedTextLine(IEnumerable<IFormattedSpan> spans, IDocument document)
            : base(spans.Sum(s => s.Length), spans.HasTabs(), document) {
            FormattedSpans = new FormattedSpanCollection(spans);
        }
        public FormattedTextLine(Span span, string contentAsStr, bool hasTabs, IDocument document)
            : base(span.Length, hasTabs, document) {
            ContentAsStr = contentAsStr;
            ContentSpan = span;
        }

        public string Text {
            get {
                // Yields null, not an empty string, when there is no source string or the range is
                // empty; a non-null substring is cached after the first read.
                return text ?? (text = (ContentAsStr != null && !ContentSpan.IsEmpty) ? ContentAsStr.Substring(ContentSpan) : null); 
            }
            private set {
                text = value;
            }
        }

        public override double EmptyLineHeight {
            get {
                return Options.LineHeight;
            }
        }
        public override IFormattedLine Clone(IEnumerable<IFormattedSpan> spans) {
            return new FormattedTextLine(spans.GetText(), spans.HasTabs(), Document) {
                FormattedSpans = new FormattedSpanCollection(spans.Any() ? spans : Extensions.Enumerate(new FormattedTextSpan(this.Options)))
            };
        }
    }
}
