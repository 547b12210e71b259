/*
 * Adapts an existing document for editing: GetDocument(IDocument) wraps it in an EditableDocument
 * tied to this formatter, while building from content, producing lines and producing spans all
 * throw NotSupportedException.
 */
using DevExpress.CodeParser;
using DevExpress.Xpf.CodeView.Documents;
using DevExpress.Xpf.CodeView.Formatters;
using System;
using System.Collections.Generic;

namespace DevExpress.Xpf.CodeView.Editing
{
    public sealed class DefaultEditableDocumentFormatter : IDocumentFormatter
    {
        public IDocument GetDocument(IDocument document)
        {
            return new EditableDocument(document, this);
        }
        public IDocument GetDocument(object content, IDocumentOptions options)
        {
            throw new NotSupportedException();
        }
        public IEnumerable<IFormattedLine> GetLines(IDocument document)
        {
            throw new NotSupportedException();
        }
        public IEnumerable<IFormattedSpan> GetSpans(IFormattedLine line)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Accepts any content, null included, so Supports never rejects this formatter.
        /// </summary>
        public bool Supports(object content)
        {
            return true;
        }
    }
}
