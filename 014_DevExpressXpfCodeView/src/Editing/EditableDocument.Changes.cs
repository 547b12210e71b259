using DevExpress.CodeParser;
using DevExpress.Xpf.CodeView.Documents;
using DevExpress.Xpf.CodeView.Formatters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpf.CodeView.Editing
{
    /// <summary>
    /// Represents a service that processes code marks change requests.
    /// </summary>
    public class ChangeProcessor
    {
        /// <summary>
        /// Removes whole lines only when the deleted range starts exactly at a line start;
        /// otherwise returns false so the caller merges partial lines instead.
        /// </summary>
        bool CheckRemoveWholeLines(int start, int end, int startLineIndex, int endLineIndex)
        {
            var startLine = Lines.GetValidDescriptor(startLineIndex);
            if(startLine.Span.Start != start)
                return false;
            var endLine = Lines.GetValidDescriptor(endLineIndex);
            // An end that falls on the start of the end line keeps that line, so only lines up to
            // endLineIndex - 1 are removed.
            if(endLine.Span.Start == end)
                Lines.RemoveRange(startLineIndex, endLineIndex - 1);
            else if(endLineIndex == Lines.Count - 1 && endLine.Span.End == end && endLine.Span.IsEmpty)
                Lines.RemoveRange(startLineIndex, endLineIndex);
            else
                return false;
            return true;
        }
        internal void LineBreak(int position)
        {
            var index = Document.Lines.GetIndexByPosition(position);
            LineBreak(index, position);
        }
        internal void LineBreak(int lineIndex, int position)
        {
            ILineDescriptor lineDescriptor;
            ISpanDescriptor spanDescriptor;
            Document.GetValidDescriptors(position, out lineDescriptor, out spanDescriptor);
            // An empty document gets a line holding only a line break plus an empty line after it,
            // so the caret has a line to move onto.
            if(lineDescriptor == null && Lines.Count == 0)
            {
                Lines.Add(new FormattedTextLine(new FormattedReturnSpan(Options.LineBreak, Options).Enumerate(), Document.InnerDocument));
                Lines.Add(new FormattedTextLine(Document.InnerDocument));
                return;
            }
            var spanIndex = spanDescriptor.Index;
            var leftPart = spanDescriptor.GetLeftPart(position);
            var rightPart = spanDescriptor.GetRightPart(position);
            // Spans before the split span; the split span itself is replaced by its left part
            // below.
            var beforeLine = lineDescriptor.FormattedSpans.Enumerate(0, spanDescriptor.Index - 1).ToList();
            var afterLine = lineDescriptor.FormattedSpans.Enumerate(spanDescriptor.Index + 1).ToList();
            // The left part goes back into the slot of the split span when that index exists in
            // beforeLine; otherwise it is appended.
            if(leftPart != null)
                if(beforeLine.Count > 0 && spanIndex < beforeLine.Count)
                    beforeLine[spanIndex] = leftPart;
                else
                    beforeLine.Add(leftPart);
            // The first half always ends with a return span, so the new line count rises by
            // exactly one.
            beforeLine.Add(new FormattedReturnSpan(Options.LineBreak, Options));
            if(rightPart != null)
                afterLine.Insert(0, rightPart);
            Lines[lineIndex] = new FormattedTextLine(beforeLine, Document.InnerDocument);
            // The new second line is cloned from the original line object, so it gets that line's
            // type.
            Lines.Insert(lineIndex + 1, lineDescriptor.Object.Clone(afterLine));
        }
        internal void Insert(string text, int position)
        {
            // The inserted text is parsed with the default formatter only to split it into lines
            // and spans; the document is reformatted later.
            var document = new Document(text, Options, new DefaultFormatter());
            if(document == null || document.Lines == null) return;
            var insertedLines = document.Lines.ExceptEmpty().ToList();
            if(insertedLines.Count == 0) return;
            // With no lines there are no descriptors to split, so the parsed lines are taken as
            // they are.
            if(Lines.Count == 0)
            {
                Lines.AddRange(document.Lines);
                return;
            }
            ILineDescriptor lineDescriptor;
            ISpanDescriptor spanDescriptor;
            Document.GetValidDescriptors(position, out lineDescriptor, out spanDescriptor);
            try
            {
                var lineIndex = lineDescriptor.Index;
                var spanIndex = spanDescriptor.Index;
                var firstLine = insertedLines.First();
                var lastLine = insertedLines.Last();
                bool singleLine = firstLine == lastLine;
                bool hasEOLOnStart = firstLine.HasEOL();
                // When the inserted text starts with a line break, splitting the line first moves
                // the insert point past the new break, so spanIndex shifts by one.
                if(hasEOLOnStart) // равно, что LineBreak двигает положение и spanIndex
                {
                    LineBreak(lineIndex, position);
                    spanIndex++;
                }
                else
                {
                    // Without a leading break the target span is split in place; the right part is
                    // inserted only when a left part was kept, because otherwise the span at
                    // spanIndex already starts at the position.
                    var left = spanDescriptor.GetLeftPart(position);
                    var right = spanDescriptor.GetRightPart(position);
                    if(left != null)
                    {
                        Lines[lineIndex].FormattedSpans[spanIndex] = left;
                        spanIndex++;
                    }
                    if(right != null && left != null)
                        Lines[lineIndex].FormattedSpans.Insert(spanIndex, right);
                }
                // The first inserted line's spans take the formatting of the span at the position
                // and go in before the current line's end of line.
                Lines[lineIndex].MergeBeforeEOL(spanIndex, firstLine.FormattedSpans.ExceptEOL().CloneSpans(spanDescriptor.Object));
                if(!singleLine)
                {
                    bool hasEOLOnEnd = lastLine.HasEOL();
                    // A last inserted line without a break joins the start of the following line
                    // instead of becoming a line of its own.
                    if(!hasEOLOnEnd)
                        Lines[lineIndex + 1].MergeInBeginning(lastLine.FormattedSpans.ExceptEOL().ExceptEmpty().CloneSpans(spanDescriptor.Object));
                    // Example: 4 parsed lines ending with a break insert lines 1..3; without the
                    // break, lines 1..2, since line 3 has already been merged.
                    var lastIndex = document.Lines.Count - (hasEOLOnEnd ? 1 : 2);
                    Lines.InsertRange(lineIndex + 1, document.Lines.Enumerate(1, lastIndex).ExceptEmpty());
                }
                else
                    Lines.InsertRange(lineIndex + 1, document.Lines.Enumerate(1).ExceptEmpty());
            }
            finally
            {
                // Runs even on failure, so cached positions of the edited line and of the lines
                // after it are recomputed.
                Lines[lineDescriptor.Index].Invalidate();
                Lines.Invalidate(lineDescriptor.Index);
            }
        }
        internal void Delete(int start, int len)
        {
            if(len == 0) return;
            ILineDescriptor lineDescriptorStart, lineDescriptorEnd;
            ISpanDescriptor spanDescriptorStart, spanDescriptorEnd;
            Document.GetValidDescriptors(start, out lineDescriptorStart, out spanDescriptorStart);
            try
            {
                // A deletion inside one span that does not cover that whole span only shortens the
                // span's text.
                if(spanDescriptorStart.Span.Contains(start + len) && spanDescriptorStart.Span != new Span(start, len))
                {
                    //removing from single span
                    lineDescriptorStart.Object.FormattedSpans[spanDescriptorStart.Index] = spanDescriptorStart.Object.Clone(spanDescriptorStart.Text.Remove(start - spanDescriptorStart.Span.Start, len));
                    return;
                }
                Document.GetValidDescriptors(start + len, out lineDescriptorEnd, out spanDescriptorEnd);
                var left = spanDescriptorStart.GetLeftPart(start);
                var right = spanDescriptorEnd.GetRightPart(start + len);
                // On a single line the spans from start to end are replaced by the kept left and
                // right parts; right is inserted first so that left ends up before it.
                if(lineDescriptorEnd == lineDescriptorStart)
                {
                    lineDescriptorStart.FormattedSpans.RemoveRange(spanDescriptorStart.Index, spanDescriptorEnd.Index);
                    if(right != null)
                        lineDescriptorStart.FormattedSpans.Insert(spanDescriptorStart.Index, right);
                    if(left != null)
                        lineDescriptorStart.FormattedSpans.Insert(spanDescriptorStart.Index, left);
                    return;
                }
                if(CheckRemoveWholeLines(start, start + len, lineDescriptorStart.Index, lineDescriptorEnd.Index))
                    return;
                // Across lines the tail of the start line and the head of the end line are
                // dropped, the rest of the end line is moved onto the start line, and the lines in
                // between are removed.
                lineDescriptorStart.FormattedSpans.RemoveRange(spanDescriptorStart.Index);
                lineDescriptorEnd.FormattedSpans.RemoveRange(0, spanDescriptorEnd.Index);
                if(right != null)
                    lineDescriptorEnd.FormattedSpans.Insert(0, right);
                lineDescriptorStart.FormattedSpans.InsertRange(spanDescriptorStart.Index, lineDescriptorEnd.FormattedSpans);
                if(left != null)
                    lineDescriptorStart.FormattedSpans.Insert(spanDescriptorStart.Index, left);
                Lines.RemoveRange(lineDescriptorStart.Index + 1, lineDescriptorEnd.Index);
            }
            finally
            {
                // A line left with no spans gets an empty text span so it can still be measured
                // and hold the caret.
                if(Lines[lineDescriptorStart.Index].FormattedSpans.Count == 0)
                    Lines[lineDescriptorStart.Index].FormattedSpans.Add(new FormattedTextSpan(Options));
                lineDescriptorStart.Object.Invalidate();
                Lines.Invalidate(lineDescriptorStart.Index);
            }
        }
        /// <summary>
        /// Initializes a new instance of ChangeProcessor with specified document and undo manager.
        /// </summary>
        /// <param name="document">The editable document that service works with.</param>
        /// <param name="manager">A UndoManager object that manages undo operations for current document.</param>
        public ChangeProcessor(IEditableDocument document, UndoManager manager)
        {
            Document = document;
        }
        /// <summary>
        /// Gets the editable document that is modified by current instance of ChangeProcessor.
        /// </summary>
        public IEditableDocument Document { get; private set; }
        /// <summary>
        /// Gets the undo manager for current instance of ChangeProcessor.
        /// </summary>
        public UndoManager UndoManager { get { return Document.UndoManager; } }
        /// <summary>
        /// Get the formatted lines from the current editable document.
        /// </summary>
        public FormattedLineCollection Lines { get { return Document.Lines; } }
        /// <summary>
        /// Gets the document formatter that is used in current document.
        /// </summary>
        public IDocumentFormatter Formatter { get { return Document.Formatter; } }
        /// <summary>
        /// Gets the options that are used in the current editable document.
        /// </summary>
        public IDocumentOptions Options { get { return Document.Options; } }
        /// <summary>
        /// Inserts the specified text after the cursor position.
        /// </summary>
        /// <param name="cursor">The cursor position after which the insertion operation is performed.</param>
        /// <param name="text">The text to be inserted.</param>
        public void InsertAfter(int cursor, string text)
        {
            // The undo step is recorded in finally, so it is added even when the insert throws.
            try
            {
                Insert(text, cursor);
            }
            finally
            {
                if(UndoManager != null)
                    UndoManager.Add(new UndoInsertAfter(Document, cursor, text));
            }
        }
        /// <summary>
        /// Deletes the specified number of text symbols after the cursor position.
        /// </summary>
        /// <param name="cursor">The cursor position after which the deletion operation is performed.</param>
        /// <param name="len">The number of symbols to delete.</param>
        public void DeleteAfter(int cursor, int len)
        {
            // Stays empty if reading the text fails, so the recorded undo step then restores
            // nothing.
            string text = string.Empty;
            try
            {
                text = Document.GetText(new Span(cursor, len));
                Delete(cursor, len);
            }
            finally
            {
                if(UndoManager != null)
                    UndoManager.Add(new UndoDeleteAfter(Document, cursor, text));
            }
        }
        /// <summary>
        /// Inserts the specified text before the cursor position.
        /// </summary>
        /// <param name="cursor">The cursor position before which the insertion operation is performed.</param>
        /// <param name="text">The text to insert.</param>
        public void InsertBefore(int cursor, string text)
        {
            try
            {
                Insert(text, cursor);
            }
            finally
            {
                if(UndoManager != null)
                    UndoManager.Add(new UndoInsertBefore(Document, cursor, text));
            }
        }
        /// <summary>
        /// Deletes the specified number of symbols before the cursor position.
        /// </summary>
        /// <param name="cursor">The cursor position before which the deletion operation is performed.</param>
        /// <param name="len">The number of symbols to be removed.</param>
        public void DeleteBefore(int cursor, int len)
        {
            // Deleting before the cursor is a deletion after cursor - len; for example cursor 10
            // with len 3 removes positions 7 to 9.
            var offset = cursor - len;
            string text = string.Empty;
            try
            {
                text = Document.GetText(new Span(offset, len));
                Delete(offset, len);
            }
            finally
            {
                if(UndoManager != null)
                    UndoManager.Add(new UndoDeleteBefore(Document, offset, text));
            }
        }
    }
}
