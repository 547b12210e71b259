/*
 * The base for documents that wrap another IDocument. Content, lines, options, span and text are
 * all read from the wrapped document, while the formatter is the decorator's own. InvalidateFormat
 * is virtual and by default forwards to the wrapped document.
 */
namespace DevExpress.Xpf.CodeView.Documents {
    using System;

    public abstract class DocumentDecorator : IDocument {
        public DocumentDecorator(IDocument document, IDocumentFormatter formatter) {
            this.InnerDocument = document;
            this.Formatter = formatter;
        }
        /// <summary>
        /// The protected setter lets a subclass swap the wrapped document after construction.
        /// </summary>
        public IDocument InnerDocument { get; protected set; }
        public IDocumentFormatter Formatter { get; private set; }
        public object Content {
            get {
                return this.InnerDocument.Content;
            }
        }
        public FormattedLineCollection Lines {
            get {
                return this.InnerDocument.Lines;
            }
        }
        public IDocumentOptions Options {
            get {
                return this.InnerDocument.Options;
            }
        }
        public Span Span {
            get {
                return this.InnerDocument.Span;
            }
        }
        public string Text {
            get {
                return this.InnerDocument.Text;
            }
        }
        public virtual void InvalidateFormat() {
            this.InnerDocument.InvalidateFormat();
        }
    }
}
