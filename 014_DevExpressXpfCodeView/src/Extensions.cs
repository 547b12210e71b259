/*
 * Extension methods over the code view's document model: they read text out of formatted lines and
 * spans, split raw text into lines and tokens, do span arithmetic, unwrap decorator chains, move a
 * caret between offsets, and convert between offsets and points. Most offset-based helpers start
 * from GetValidDescriptors, which finds the line holding an offset and then the span within that
 * line using the GetIndexByPosition comparer. Navigation and GetPoint then step between span
 * descriptors with GetNextSpan and GetPrevSpan. Point-based hit testing goes the other way: it
 * finds the line by Y and the span by X, then calls GetPosition, which halves a span recursively
 * to find the offset.
 */
using DevExpress.Xpf.CodeView.ColorMaps;
using DevExpress.Xpf.CodeView.Formatters;
using DevExpress.Xpf.CodeView.View;
using DevExpress.Xpf.CodeView.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Threading;
namespace DevExpress.Xpf.CodeView {
    public static class Extensions {
        /// <summary>
        /// True once the document has a Lines collection; the GetText, GetPoint and navigation
        /// overloads below read document.Lines without a null check.
        /// </summary>
        public static bool CheckLinesInitialized(this IDocument document) {
            return document.Lines != null;
        }
        #region Get Text
        /// <summary>
        /// Concatenates every line's span texts, so any trailing return spans contribute their text
        /// too.
        /// </summary>
        public static string GetText(this IDocument document, CancellationToken token = default(CancellationToken)) {
            return document.Lines.GetText(token);
        }
        public static string GetText(this IDocument document, Span span, CancellationToken token = default(CancellationToken)) {
            return document.Lines.GetText(span, token);
        }
        /// <summary>
        /// The token is checked before each line here and before each span inside BuildText, so
        /// cancellation throws OperationCanceledException partway through and no partial string is
        /// returned.
        /// </summary>
        public static string GetText(this FormattedLineCollection lines, CancellationToken token = default(CancellationToken)) {
            StringBuilder sb = new StringBuilder();
            foreach (IFormattedLine line in lines) {
                token.ThrowIfCancellationRequested();
                line.BuildText(sb, token);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Appends the part of each line that overlaps span, in line order. Lines before span are
        /// passed over because their intersection is empty. Example: lines at [0,5) and [5,10) with
        /// span [3,7) append characters 3–4 from the first line and 5–6 from the second.
        /// </summary>
        public static string GetText(this FormattedLineCollection lines, Span span, CancellationToken token = default(CancellationToken)) {
            StringBuilder sb = new StringBuilder();
            foreach (var d in lines.ValidDescriptors()) {
                token.ThrowIfCancellationRequested();
                Span lineSpan = d.Span;
                Span intersection = lineSpan.Intersection(span);
                if (!intersection.IsEmpty) {
                    d.BuildText(intersection, sb, token);
                } else if (span.End <= lineSpan.Start) {
                    break;
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Plain concatenation with no separator; line breaks appear only if they are in the span
        /// texts.
        /// </summary>
        public static string GetText(this IEnumerable<IFormattedSpan> spans) {
            StringBuilder sb = new StringBuilder();
            foreach (var span in spans) {
                sb.Append(span.Text);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Applies the same clipping as the line-collection overload one level down: each
        /// overlapping span's text is cut to the overlap. Example: a span at [10,16) with span
        /// [12,20) overlaps at [12,16), so Substring(2, 4) of its text is appended.
        /// </summary>
        public static void BuildText(this ILineDescriptor line, Span span, StringBuilder sb, CancellationToken token = default(CancellationToken)) {
            foreach (var d in line.FormattedSpans.ValidDescriptors()) {
                token.ThrowIfCancellationRequested();
                Span fLineSpan = d.Span;
                Span intersection = fLineSpan.Intersection(span);
                if (!intersection.IsEmpty) {
                    // The overlap start minus the span's own start gives the index into d.Text, so
                    // d.Text must be as long as d.Span for this to stay in range.
                    string text = d.Text.Substring(intersection.Start - fLineSpan.Start, intersection.Length);
                    sb.Append(text);
                } else if (span.End <= fLineSpan.Start) {
                    break;
                }
            }
        }
        public static string GetText(this ILineDescriptor line) {
            return line.Object.GetText();
        }
        /// <summary>
        /// No token is passed, so BuildText runs with the default token, which never cancels.
        /// </summary>
        public static string GetText(this IFormattedLine line) {
            StringBuilder sb = new StringBuilder();
            line.BuildText(sb);
            return sb.ToString();
        }
        public static void BuildText(this IFormattedLine line, StringBuilder sb, CancellationToken token = default(CancellationToken)) {
            foreach (IFormattedSpan span in line.FormattedSpans) {
                token.ThrowIfCancellationRequested();
                sb.Append(span.Text);
            }
        }
        #endregion
        /// <summary>
        /// Covers all lines, from the collection's SpanStart to the end of the last valid line
        /// descriptor; no lines gives Span.Empty.
        /// </summary>
        public static Span GetSpan(this FormattedLineCollection lines) {
            if (lines.Count == 0)
                return Span.Empty;
            var lastDescriptor = lines.GetLastValidDescriptor();
            return new Span(lines.SpanStart, lastDescriptor.Span.End);
        }
        /// <summary>
        /// Removes the length of a trailing return span. Example: a line at [20,27) whose last span
        /// is a 2-character return span gives [20,25). Last() throws if the line has no spans.
        /// </summary>
        public static Span GetSpanWithoutEOL(this ILineDescriptor line) {
            var lastSpan = line.FormattedSpans.Last();
            Span ls = line.Span;
            if (!(lastSpan is FormattedReturnSpan))
                return ls;
            return new Span(ls.Start, ls.Length - lastSpan.Length);
        }
        /// <summary>
        /// A null span, and a span whose text is null or empty, both count as empty.
        /// </summary>
        public static bool IsEmpty(this IFormattedSpan span) {
            return span == null || string.IsNullOrEmpty(span.Text) ;
        }
        /// <summary>
        /// Uses the string rule, so a span whose text is a line break is not whitespace.
        /// </summary>
        public static bool IsWhitespace(this IFormattedSpan span) {
            return span != null && span.Text.IsWhitespace();
        }
        public static bool IsWhitespace(this ISpanDescriptor span) {
            return span != null && span.Object.IsWhitespace();
        }
        /// <summary>
        /// Exactly one span, and that span empty; a line with zero spans is not empty by this test,
        /// and First() is not reached then because &amp;&amp; short-circuits.
        /// </summary>
        public static bool IsEmpty(this IFormattedLine line) {
            return line.FormattedSpans.Count == 1 && line.FormattedSpans.First().IsEmpty();
        }
        /// <summary>
        /// True for no lines at all, or for a single line that passes the line IsEmpty test.
        /// </summary>
        public static bool IsEmpty(this IDocument document) {
            FormattedLineCollection lines = document.Lines;
            if(lines.Count == 0)
                return true;
            return lines.Count == 1 && lines.First().IsEmpty();
        }
        /// <summary>
        /// Returns the index of the line with the largest Object.Length, or -1 when there are no
        /// lines. The scan holds lines.SyncObject so that code taking the same lock cannot change
        /// descriptors mid-scan. Because the comparison is strict, the earliest of several equally
        /// long lines wins.
        /// </summary>
        public static int FindMaxLengthIndex(this FormattedLineCollection lines) {
            lock (lines.SyncObject) {
                if (lines == null || lines.Count == 0)
                    return -1;
                int index = 0;
                int maxLength = lines.descriptors[0].Object.Length;
                for (int i = 1; i < lines.Count; i++) {
                    ILineDescriptor descriptor = lines.descriptors[i];
                    if (maxLength < descriptor.Object.Length) {
                        index = i;
                        maxLength = descriptor.Object.Length;
                    }
                }
                return index;
            }
        }
        /// <summary>
        /// Finds the first '\r' or '\n' at or after start and returns its index. linebreak is set
        /// to "\r\n" or "\n\r" when the pair occurs, and to a single character otherwise, so "\r\r"
        /// and "\n\n" count as two breaks. hasTabs reports a tab between start and the break, or to
        /// the text end when -1 is returned. Example: "ab\tc\r\nd" from 0 returns 4, with "\r\n"
        /// and hasTabs true.
        /// </summary>
        public static int GetLineBreakPos(this string text, int start, out string linebreak, out bool hasTabs) {
            linebreak = null;
            hasTabs = false;
            // Null or empty text returns -1 with no break and no tabs.
            if (string.IsNullOrEmpty(text))
                return -1;
            for (int i = start; i < text.Length; i++) {
                char ch = text[i];
                bool isR = ch == '\r';
                bool isN = ch == '\n';
                hasTabs |= ch == '\t';
                if (isR || isN) {
                    int next = i + 1;
                    bool extraR = next < text.Length && text[next] == '\r';
                    bool extraN = next < text.Length && text[next] == '\n';                
                    if (isR) {
                        linebreak = '\r'.ToString();
                        if (extraR)
                            linebreak = '\r'.ToString();
                        if (extraN)
                            linebreak = '\r'.ToString() + '\n'.ToString();
                        return i;
                    }
                    if (isN) {
                        linebreak = '\n'.ToString();
                        if (extraR)
                            linebreak = '\n'.ToString() + '\r'.ToString();
                        if (extraN)
                            linebreak = '\n'.ToString();
                        return i;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Splits text lazily into line ranges, each including its own break characters and a flag
        /// telling whether that line holds a tab. Example: "a\r\nb" yields (0,3) and (3,1). Null
        /// yields nothing, and "" yields the single SpanWithTab.Empty.
        /// </summary>
        public static IEnumerable<SpanWithTab> SplitLines(this string text) {
            if (text == null)
                yield break;
            if (string.IsNullOrEmpty(text)) {
                yield return SpanWithTab.Empty;
                yield break;
            }
            int start = 0, oldIndex = -1, index = -1;            
            while(start < text.Length) {
                oldIndex = index;
                string linebreak;
                bool hasTabs;
                index = GetLineBreakPos(text, start, out linebreak, out hasTabs);
                // -1 means the rest of the text has no break and becomes the last line. An index
                // equal to the previous one also ends the loop instead of yielding the same line
                // again.
                if(oldIndex == index || index == -1) {
                    yield return new SpanWithTab(start, text.Length - start, hasTabs);
                    yield break;
                }
                // The length runs through the break, and start moves past it; so text ending in a
                // break, such as "a\n", yields only (0,2) with no trailing empty line.
                yield return new SpanWithTab(start, index + linebreak.Length - start, hasTabs);
                start = index + linebreak.Length;
            }
        }
        /// <summary>
        /// Splits a line into words and one-character delimiter tokens; spaces and tabs are
        /// delimiters too. At the first '\r' or '\n', the rest of the string is yielded as a single
        /// token and enumeration stops. Example: "a+bc\r\n" yields "a", "+", "bc", "\r\n". Null or
        /// empty input yields one empty string.
        /// </summary>
        public static IEnumerable<string> GetTokens(this string line) {
            if (string.IsNullOrEmpty(line)) {
                yield return string.Empty;
                yield break;
            }
            var delimiters = " \r\n\t~`@#$%^&*()+-=<>{}[]\\|/!\'\"№;:?().,";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < line.Length; i++) {
                char ch = line[i];
                if (delimiters.IndexOf(ch) < 0) {
                    sb.Append(ch);
                    continue;
                }
                if (sb.Length > 0) {
                    yield return sb.ToString();
                    sb.Clear();
                }
                if (ch == '\r' || ch == '\n') {
                    yield return line.Substring(i);
                    yield break;
                }
                yield return new String(ch, 1);
            }
            if (sb.Length > 0)
                yield return sb.ToString();
        }
        /// <summary>
        /// Exact match only, so a string of two tabs is not a tab.
        /// </summary>
        public static bool IsTab(this string text) {
            return text == "\t";
        }
        /// <summary>
        /// Only the four break forms that GetLineBreakPos produces count as returns.
        /// </summary>
        public static bool IsReturn(this string text) {
            return text == "\r" || text == "\n" || text == "\r\n" || text == "\n\r";
        }
        /// <summary>
        /// Blank text that is not a line break: " " and "\t" are whitespace, "\r\n" is not, and
        /// null or "" are.
        /// </summary>
        public static bool IsWhitespace(this string text) {
            return !IsReturn(text) && string.IsNullOrWhiteSpace(text);
        }

        /// <summary>
        /// True when the last character is '\r' or '\n'.
        /// </summary>
        public static bool EndsWithEOL(this string text) {
            return text.EndsWith("\r") || text.EndsWith("\n") || text.EndsWith("\r\n") || text.EndsWith("\n\r");
        }
        /// <summary>
        /// Checks only the last one or two characters inside span, so text elsewhere is never
        /// scanned. Example: span [5,9) tests text.Substring(7, 2). An empty span is never EOL.
        /// </summary>
        public static bool EndsWithEOL(this string text, Span span) {
            if (span.IsEmpty) return false;
            int len = span.Length > 2 ? 2 : span.Length;
            string sub = text.Substring(span.End - len, len);
            return EndsWithEOL(sub);
        }
        /// <summary>
        /// Makes control characters visible as backslash escapes, for example a tab becomes the two
        /// characters \t; all other characters are copied unchanged.
        /// </summary>
        public static string SpecChars(this string str) {
            StringBuilder sb = new StringBuilder();
            foreach (var ch in str) {
                if (ch == '\r')
                    sb.Append(@"\r");
                else if (ch == '\n')
                    sb.Append(@"\n");
                else if (ch == '\t')
                    sb.Append(@"\t");
                else sb.Append(ch);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Throws if span lies outside str.
        /// </summary>
        public static string Substring(this string str, Span span) {
            return str.Substring(span.Start, span.Length);
        }
        /// <summary>
        /// Lazily yields one substring per span, in the order given.
        /// </summary>
        public static IEnumerable<string> Substring(this string str, IEnumerable<Span> spans) {
            foreach (var span in spans)
                yield return str.Substring(span);
        }

        #region Size<->Span
        /// <summary>
        /// Measures str as one left-to-right run in the current culture; the brush is only there to
        /// satisfy the constructor.
        /// </summary>
        public static Size MeasureString(this string str, Typeface typeFace, double size, TextFormattingMode formattingMode) {
            var formattedText = new FormattedText(
                str,
                System.Globalization.CultureInfo.CurrentCulture,
                FlowDirection.LeftToRight,
                typeFace,
                size,
                Brushes.Black,
                null,
                formattingMode);
            return new Size(formattedText.Width, formattedText.Height);
        }
        /// <summary>
        /// Compares the widths of "Hi" and "HH" at size 10: in a fixed-width face the narrow and
        /// wide letters take equal space, so equal widths are read as monospace. The widths are
        /// compared with exact double equality.
        /// </summary>
        public static bool IsMonoSpace(this Typeface typeFace, TextFormattingMode formattingMode) {
            var formattedText1 = new FormattedText(
                "Hi",
                System.Globalization.CultureInfo.CurrentCulture,
                FlowDirection.LeftToRight,
                typeFace,
                10,
                Brushes.Black,
                null,
                formattingMode);
            var formattedText2 = new FormattedText(
                "HH",
                System.Globalization.CultureInfo.CurrentCulture,
                FlowDirection.LeftToRight,
                typeFace,
                10,
                Brushes.Black,
                null,
               formattingMode);
            return formattedText1.Width == formattedText2.Width;
        }
        #endregion
        #region Span
        public static Span WithOffset(this Span s, int offset) {
            return new Span(s.Start + offset, s.Length);
        }
        /// <summary>
        /// The overlap runs from the later start to the earlier end. Disjoint spans give
        /// Span.Empty, and spans that only touch give a zero-length span at the shared edge.
        /// Example: [2,8) and [5,12) give [5,8).
        /// </summary>
        public static Span Intersection(this Span line, Span span) {
            int start = System.Math.Max(line.Start, span.Start);
            int end = System.Math.Min(line.Start + line.Length, span.Start + span.Length);
            int delta = end - start;
            if (delta < 0)
                return Span.Empty;
            return new Span(start, delta);
        }
        public static bool Contains(this Span span, int pos) {
            // Both ends are inclusive, so [3,7) contains 7; a caret can therefore sit at a span's
            // end and still count as inside it.
            return span.Start <= pos && !(span.End < pos);
        }
        /// <summary>
        /// True when other lies wholly within span. A non-empty other must first overlap span; then
        /// its start and end must both fall within span's bounds. A zero-length other only has to
        /// sit between Start and End inclusive. Example: [0,10) contains [10,10) but not [8,12).
        /// </summary>
        public static bool Contains(this Span span, Span other) {
            if (other.Length > 0) {
                if (span.Start >= other.End || span.End <= other.Start)
                    return false;
            }
            int delta1 = other.Start - span.Start;
            int delta2 = span.End - other.End;
            return delta1 >= 0 && delta2 >= 0;
        }
        /// <summary>
        /// A null collection yields false rather than throwing.
        /// </summary>
        public static bool ContainsSpan(this IEnumerable<Span> spans, Span span) {
            if (spans == null) return false;
            foreach (var s in spans) {
                if (s.Contains(span))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Clamps pos to the inclusive range Start..End.
        /// </summary>
        public static int GetCloserPositionInSpan(this Span span, int pos) {
            if (pos < span.Start)
                return span.Start;
            if (pos > span.End)
                return span.End;
            return pos;
        }
        /// <summary>
        /// Integer division rounds down: start 3 and length 5 give 5.
        /// </summary>
        public static int Middle(this Span span) {
            return span.Start + span.Length / 2;
        }
        #endregion
        #region GetDecorated
        /// <summary>
        /// Follows DecoratedPainter links until it reaches a painter of type T. It returns null
        /// when it reaches a painter that is neither T nor a decorator.
        /// </summary>
        public static T GetDecorated<T>(this IDocumentPainter painter) where T : class, IDocumentPainter {
            if (painter is T) {
                return (T)painter;
            }
            var decorator = painter as IDocumentPainterDecorator;
            if (decorator == null) {
                return null;
            }
            return GetDecorated<T>(decorator.DecoratedPainter);
        }

        /// <summary>
        /// Like the painter walk, but when map is a decorator that is not itself T, it first looks
        /// for an IThemingFormatMap anywhere in the chain and searches that map's CurrentMap, so a
        /// match under the current theme wins over one further down the chain. Recursive calls pass
        /// false, so this theming lookup happens only at the outermost level.
        /// </summary>
        public static T GetDecorated<T>(this IColorFormatMap map, bool checkTheming = true) where T : class, IColorFormatMap {
            if (map is T) {
                return (T)map;
            }
            var decorator = map as IColorFormatMapDecorator;
            if (decorator == null) {
                return null;
            }
            if (checkTheming) {
                var themingFormatMap = GetDecorated<IThemingFormatMap>(map, false);
                if (themingFormatMap != null) {
                    var result = GetDecorated<T>(themingFormatMap.CurrentMap, false);
                    if (result != null)
                        return result;
                }
            }
            return GetDecorated<T>(decorator.DecoratedMap, false);
        }
        /// <summary>
        /// Follows DecoratedModel links in the same way, returning null at the first model that is
        /// neither T nor a decorator.
        /// </summary>
        public static T GetDecorated<T>(this IDocumentViewModel model) where T : class, IDocumentViewModel {
            if (model is T) {
                return (T)model;
            }
            var decorator = model as IDocumentViewModelDecorator;
            if (decorator == null) {
                return null;
            }
            return GetDecorated<T>(decorator.DecoratedModel);
        }
        /// <summary>
        /// Follows InnerDocument links; a null document, or the end of the chain without a T, gives
        /// null.
        /// </summary>
        public static T GetInnerDocument<T>(this IDocument document) where T : class, IDocument {
            if (document == null)
                return null;
            if (document is T)
                return (T)document;
            if (document.InnerDocument == null)
                return null;
            return GetInnerDocument<T>(document.InnerDocument);
        }
        #endregion
        #region Span & Point
        public static Point GetPoint(this IDocumentView view, int position) {
            IDocument document = view.Model.Document;
            // A model without a document maps every position to (0,0).
            if (document == null)
                return new Point();
            return document.GetPoint(position);
        }
        public static Point GetPoint(this IDocument document, int position) {
            return document.Lines.GetPoint(position);
        }
        /// <summary>
        /// X is the horizontal offset of position inside the span that holds it, and Y is its
        /// line's Top. If position equals that span's end, the point is taken at the start of the
        /// following span instead, which may be on the next line. At the very end of the document,
        /// the end of the last span is kept.
        /// </summary>
        public static Point GetPoint(this FormattedLineCollection lines, int position) {
            ILineDescriptor line;
            ISpanDescriptor span;
            lines.GetValidDescriptors(position, out line, out span);
            ILineDescriptor nextLine;
            ISpanDescriptor nextSpan;
            if (position == span.Span.End) {
                nextSpan = lines.GetNextSpan(line, span, out nextLine);
                if (nextSpan != null) {
                    span = nextSpan;
                    line = nextLine;
                }
            }
            return new Point(span.GetHOffset(position), line.Top);
        }
        /// <summary>
        /// Next span in reading order: the following span on the same line, or else the first span
        /// of the next line. At the document end it returns null and sets line to null.
        /// </summary>
        public static ISpanDescriptor GetNextSpan(this FormattedLineCollection lines, ILineDescriptor currentLine, ISpanDescriptor currentSpan, out ILineDescriptor line) {
            if (currentSpan.Index + 1 < currentLine.Object.FormattedSpans.Count) {
                line = currentLine;
                return line.Object.FormattedSpans.GetValidDescriptor(currentSpan.Index + 1);
            }
            if (currentLine.Index + 1 < lines.Count) {
                line = lines.GetValidDescriptor(currentLine.Index + 1);
                var spans = line.FormattedSpans;
                return spans.GetValidDescriptor(0);
            }
            line = null;
            return null;
        }
        /// <summary>
        /// Mirror of GetNextSpan: the preceding span on the same line, or else the last span of the
        /// previous line.
        /// </summary>
        public static ISpanDescriptor GetPrevSpan(this FormattedLineCollection lines, ILineDescriptor currentLine, ISpanDescriptor currentSpan, out ILineDescriptor line) {
            if (currentSpan.Index > 0) {
                line = currentLine;
                return line.Object.FormattedSpans.GetValidDescriptor(currentSpan.Index - 1);
            }
            if (currentLine.Index > 0) {
                line = lines.GetValidDescriptor(currentLine.Index - 1);
                var spans = line.FormattedSpans;
                return spans.GetValidDescriptor(spans.Count - 1);
            }
            line = null;
            return null;
        }
        public static int GetNextPosition(this IDocument document, int position) {
            return document.Lines.GetNextPosition(position);
        }
        /// <summary>
        /// One caret step to the right; positions at or past the document end clamp to the end.
        /// </summary>
        public static int GetNextPosition(this FormattedLineCollection lines, int position) {
            Span lineSpan = lines.GetSpan();
            if (position >= lineSpan.End) {
                return lineSpan.End;
            }
            ILineDescriptor line;
            ISpanDescriptor span;
            lines.GetValidDescriptors(position, out line, out span);
            ILineDescriptor nextLine;
            ISpanDescriptor nextSpan;
            // If the span found ends exactly at position, the step is measured in the span that
            // follows; with no following span, the caret stays put.
            if (position == span.Span.End) {
                nextSpan = lines.GetNextSpan(line, span, out nextLine);
                if (nextSpan == null) {
                    return position;
                }
                span = nextSpan;
            }
            // A solid span is crossed in one step by adding its whole length, and any other span
            // advances by one character. Example: at the start of a solid span of length 4,
            // position 8 becomes 12.
            return position + (span.Object.IsSolid ? span.Span.Length : 1);
        }
        public static int GetPrevPosition(this IDocument document, int position) {
            return document.Lines.GetPrevPosition(position);
        }
        /// <summary>
        /// One caret step to the left, mirroring GetNextPosition. At a span's start the step is
        /// measured on the previous span. Example: a previous solid span [7,10) moves the caret
        /// from 10 to 7. Positions at or before the document start clamp to the start.
        /// </summary>
        public static int GetPrevPosition(this FormattedLineCollection lines, int position) {
            Span lineSpan = lines.GetSpan();
            if (position <= lineSpan.Start) {
                return lineSpan.Start;
            }
            ILineDescriptor line;
            ISpanDescriptor span;
            lines.GetValidDescriptors(position, out line, out span);
            if (position == span.Span.Start) {
                var prevSpan = lines.GetPrevSpan(line, span, out line);
                if (prevSpan == null) {
                    return position;
                }
                span = prevSpan;
            }
            return position - (span.Object.IsSolid ? span.Span.Length : 1);
        }
        public static int GetNextTokenPosition(this IDocument document, int position) {
            return document.Lines.GetNextTokenPosition(position);
        }
        /// <summary>
        /// Moves to the start of the next span after the one holding position that is not
        /// whitespace, skipping whitespace spans across lines. A span whose text is a line break is
        /// not whitespace, so it stops the scan at its start. When the document runs out, the end
        /// of the last span reached is returned.
        /// </summary>
        public static int GetNextTokenPosition(this FormattedLineCollection lines, int position) {
            Span lineSpan = lines.GetSpan();
            if (position >= lineSpan.End) {
                return lineSpan.End;
            }
            ILineDescriptor line;
            ISpanDescriptor span;
            lines.GetValidDescriptors(position, out line, out span);
            while(true) {
                // The out argument moves line along with each step, so the next call continues
                // from the right line.
                var nextSpan = lines.GetNextSpan(line, span, out line);
                if (nextSpan == null) {
                    return span.Span.End;
                }
                if (!nextSpan.IsWhitespace()) {
                    return nextSpan.Span.Start;
                }
                span = nextSpan;
            }
        }
        public static int GetPrevTokenPosition(this IDocument document, int position) {
            return document.Lines.GetPrevTokenPosition(position);
        }
        /// <summary>
        /// Word-left movement. Inside a non-whitespace span, but not at its start, the caret goes
        /// to that span's start. Otherwise it walks back over whitespace. A return span ends the
        /// walk at its end, which is the start of the following line, unless that end is the
        /// original position; in that case the walk crosses the break to the token before it. So a
        /// caret at a line's start jumps to the last word of the previous line.
        /// </summary>
        public static int GetPrevTokenPosition(this FormattedLineCollection lines, int position) {
            Span lineSpan = lines.GetSpan();
            if (position <= lineSpan.Start) {
                return lineSpan.Start;
            }
            ILineDescriptor line;
            ISpanDescriptor span;
            lines.GetValidDescriptors(position, out line, out span);
            if (span.Span.Start != position && !span.IsWhitespace()) {
                return span.Span.Start;
            }
            while (true) {
                var prevSpan = lines.GetPrevSpan(line, span, out line);
                if (prevSpan == null) {
                    return span.Span.Start;
                }
                bool isReturn = prevSpan.Object is FormattedReturnSpan;
                if (isReturn) {
                    Span prevSpanSpan = prevSpan.Span;
                    if (prevSpanSpan.End != position) {
                        return prevSpan.Span.End;
                    }
                }
                // A return span never stops the walk here, even though IsWhitespace is false for
                // it; only its end test above can stop it.
                if (!prevSpan.IsWhitespace() && !isReturn) {
                    return prevSpan.Span.Start;
                }
                span = prevSpan;
            }
        }
        public static ILineDescriptor CurrentLine(this IDocument document, int position) {
            return document.Lines.CurrentLine(position);
        }
        /// <summary>
        /// Null when no line matches position.
        /// </summary>
        public static ILineDescriptor CurrentLine(this FormattedLineCollection lines, int position) {
            ILineDescriptor line;
            ISpanDescriptor span;
            lines.GetValidDescriptors(position, out line, out span);
            return line;
        }        
        /// <summary>
        /// The end-of-line caret offset: before the line break when the line has one, otherwise
        /// after the last span.
        /// </summary>
        public static int CursorPositionInTheEnd(this ILineDescriptor line) {
            ISpanDescriptor last = (ISpanDescriptor)line.FormattedSpans.GetLastValidDescriptor();
            if (last.Object is FormattedReturnSpan) {
                return last.Span.Start;
            }
            return last.Span.End;
        }
        public static bool IsCursorInTheEndOfLine(this IDocument document, int position) {
            ILineDescriptor line = document.CurrentLine(position);
            // A position that falls in no line also counts as end of line.
            return line == null || line.CursorPositionInTheEnd() == position;
        }
        public static bool HasEOL(this IFormattedLine line) {
            // Last() throws on a line with no spans.
            return line.FormattedSpans.Last() is FormattedReturnSpan;
        }

        public static bool HasTabs(this IEnumerable<IFormattedSpan> spans) {
            // True when any span implements IFormattedTabSpan.
            return spans.FirstOrDefault(s => s is IFormattedTabSpan) != null;
        }
        /// <summary>
        /// Inserts spans at index but never after the line break, because index is clamped to the
        /// span count minus a trailing return span. Example: 4 spans ending in a break with index
        /// 10 inserts at 3, just before the break. An empty line has its whole span list replaced
        /// instead. Invalidate sits in finally, so it also runs on the early return or if the
        /// insertion throws.
        /// </summary>
        public static void MergeBeforeEOL(this IFormattedLine line, int index, IEnumerable<IFormattedSpan> spans) {
            try {
                if (line.IsEmpty()) {
                    line.FormattedSpans = new FormattedSpanCollection(spans);
                    return;
                }
                int count = line.FormattedSpans.Count - (line.HasEOL() ? 1 : 0);
                index = Math.Min(index, count);
                line.FormattedSpans.InsertRange(index, spans);
            } finally {
                line.Invalidate();
            }
        }

        /// <summary>
        /// Same as MergeBeforeEOL at index 0; an empty line's placeholder span is replaced rather
        /// than kept after the new spans.
        /// </summary>
        public static void MergeInBeginning(this IFormattedLine line, IEnumerable<IFormattedSpan> spans) {
            try {
                if (line.IsEmpty()) {
                    line.FormattedSpans = new FormattedSpanCollection(spans);
                    return;
                }
                line.FormattedSpans.InsertRange(0, spans);
            } finally {
                line.Invalidate();
            }
        }
        public static IEnumerable<IFormattedSpan> ExceptEOL(this IEnumerable<IFormattedSpan> spans) {
            // Lazily drops return spans, keeping the others in order.
            foreach (IFormattedSpan span in spans)
                if (!(span is FormattedReturnSpan))
                    yield return span;
        }
        public static IEnumerable<IFormattedSpan> CloneSpans(this IEnumerable<IFormattedSpan> spans, IFormattedSpan baseSpan) {
            // Each result comes from baseSpan.Clone with one source span's text, one result per
            // source span in order.
            foreach (IFormattedSpan span in spans)
                yield return baseSpan.Clone(span.Text);
        }
        public static IEnumerable<IFormattedLine> ExceptEmpty(this IEnumerable<IFormattedLine> lines) {
            // Drops lines with null or zero spans, and lines whose only span is empty.
            foreach (IFormattedLine line in lines)
                if (line.FormattedSpans != null && line.FormattedSpans.Count != 0)
                    if (line.FormattedSpans.Count != 1 || !line.FormattedSpans.First().IsEmpty())
                        yield return line;
        }

        public static IEnumerable<IFormattedSpan> ExceptEmpty(this IEnumerable<IFormattedSpan> spans) {
            // Uses the span IsEmpty rule, so null spans are dropped as well.
            foreach (IFormattedSpan span in spans)
                if (!span.IsEmpty())
                    yield return span;
        }
        /// <summary>
        /// The line is invalidated after each single add.
        /// </summary>
        public static void AddSpan(this IFormattedLine line, IFormattedSpan span) {
            line.FormattedSpans.Add(span);
            line.Invalidate();
        }
        /// <summary>
        /// An empty line gets the return span as its only span, replacing the empty placeholder;
        /// any other line has it appended through AddSpan.
        /// </summary>
        public static void AddLineBreak(this IFormattedLine line) {
            var br = new FormattedReturnSpan(line.Options);
            if (line.IsEmpty()) {
                line.FormattedSpans = new FormattedSpanCollection(br.Enumerate());
                return;
            }
            line.AddSpan(br);
        }

        /// <summary>
        /// Converts a document offset to an offset inside the span before asking the span for its
        /// left part.
        /// </summary>
        public static IFormattedSpan GetLeftPart(this ISpanDescriptor sd, int position) {
            return sd.Object.GetLeftPart(position - sd.Span.Start);
        }
        public static IFormattedSpan GetRightPart(this ISpanDescriptor sd, int position) {
            return sd.Object.GetRightPart(position - sd.Span.Start);
        }
        /// <summary>
        /// Splits a span descriptor at a document offset. The left descriptor is placed at the
        /// original start and the right one at position, through UpdateFromObject. Either out value
        /// stays null when that part is null.
        /// </summary>
        public static void Split(this ISpanDescriptor sd, int position, out ISpanDescriptor left, out ISpanDescriptor right) {
            left = right = null;
            var leftSpan = sd.GetLeftPart(position);
            var rightSpan = sd.GetRightPart(position);
            FormattedSpanCollection.SpanDescriptor d;
            if (leftSpan != null) {
                d = new FormattedSpanCollection.SpanDescriptor(leftSpan);
                left = (ISpanDescriptor)d.UpdateFromObject(sd.Span.Start);
            }
            FormattedSpanCollection.SpanDescriptor r;
            if (rightSpan != null) {
                r = new FormattedSpanCollection.SpanDescriptor(rightSpan);
                right = (ISpanDescriptor)r.UpdateFromObject(position);
            }
        }
        #endregion
        #region Utils
        /// <summary>
        /// Nullable-to-try pattern: returns false and default(T) when no value is present.
        /// </summary>
        public static bool TryGetValue<T>(this T? v, out T value) where T : struct {
            value = default(T);
            if (!v.HasValue)
                return false;
            value = v.Value;
            return true;
        }
        public static IEnumerable<T> Enumerate<T>(this T item) {
            yield return item;
        }
        /// <summary>
        /// From start through the last element inclusive.
        /// </summary>
        public static IEnumerable<T> Enumerate<T>(this IList<T> list, int start) {
            return list.Enumerate(start, list.Count - 1);
        }
        /// <summary>
        /// end is inclusive, and the list is read lazily, while the sequence is enumerated.
        /// </summary>
        public static IEnumerable<T> Enumerate<T>(this IList<T> list, int start, int end) {
            for (int i = start; i <= end; i++)
                yield return list[i];
        }
        /// <summary>
        /// Zero-based index of the first match in enumeration order, or -1 when none match.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> list, Predicate<T> predicate) {
            int index = 0;
            foreach (T item in list) {
                if (predicate(item))
                    return index;
                index++;
            }
            return -1;
        }
        public static void RemoveRange<T>(this IList<T> list, int start) {
            // Resolves to the inclusive overload below with end at the last index, so everything
            // from start onward is removed.
            list.RemoveRange(start, list.Count - 1);
        }
        /// <summary>
        /// Removes from end down to start inclusive; removing from the back keeps the lower indexes
        /// in place while items go.
        /// </summary>
        public static void RemoveRange<T>(this IList<T> list, int start, int end) {
            for (int i = end; i >= start; i--)
                list.RemoveAt(i);
        }
        /// <summary>
        /// Inserting each item at the same index in reverse order leaves them in their original
        /// order. Example: inserting [a,b] at 1 into [x,y] gives [x,b,y], then [x,a,b,y].
        /// </summary>
        public static void InsertRange<T>(this IList<T> list, int index, IEnumerable<T> items) {
            foreach (T item in items.Reverse())
                list.Insert(index, item);
        }
        public static void AddRange<T>(this IList<T> list, IEnumerable<T> items) {
            foreach (T item in items)
                list.Add(item);
        }
        /// <summary>
        /// Only a SolidColorBrush has a single colour; any other brush, or null, gives
        /// defaultColor.
        /// </summary>
        public static System.Windows.Media.Color TryGetColor(this System.Windows.Media.Brush brush, System.Windows.Media.Color defaultColor) {
            if(brush is System.Windows.Media.SolidColorBrush) {
                return ((System.Windows.Media.SolidColorBrush)brush).Color;
            }
            return defaultColor;
        }
        /// <summary>
        /// Freezing makes the brush unmodifiable and lets it be used from threads other than the
        /// one that created it.
        /// </summary>
        public static System.Windows.Media.Brush CreateFrozenBrush(this System.Windows.Media.Color color, double opacity = 1.0) {
            System.Windows.Media.SolidColorBrush brush = new System.Windows.Media.SolidColorBrush(color) { Opacity = opacity };
            brush.Freeze();
            return brush;
        }
        #endregion
        #region FontFamily Name
        public static string GetFontName(this System.Windows.Media.FontFamily family) {
            // Uses Source when it is set, otherwise the first entry in FamilyNames; First() throws
            // if that collection is empty.
            return family.Source ?? family.FamilyNames.First().Value;
        }
        public static string GetFontName(this System.Windows.Media.Typeface typeface) {
            return typeface.FontFamily.GetFontName();
        }
        public static string GetFontName(this System.Windows.Controls.Control control) {
            return control.FontFamily.GetFontName();
        }
        #endregion
        /// <summary>
        /// Spaces that stand for one tab at column offset. In Floating mode it is always TabSize
        /// spaces. In Fixed mode it fills up to the next tab stop: with TabSize 4 and offset 6 it
        /// gives 4 - 2 = 2 spaces. Any other mode throws.
        /// </summary>
        public static string GetSpacesForSingleTab(this IDocumentOptions options, int offset) {
            switch (options.TabMode) {
                case TabMode.Floating:
                    return new string(' ', options.TabSize);
                case TabMode.Fixed:
                    return new string(' ', options.TabSize - offset % options.TabSize);
            }
            throw new Exception();
        }


        public static int GetIndexAt(this FormattedLineCollection lines, double vPosition) {
            // Searches all lines for the one whose vertical range holds vPosition.
            return lines.GetIndexAt(vPosition, 0, lines.Count - 1);
        }
        public static int GetIndexAt(this FormattedLineCollection lines, double vPosition, int start, int end) {
            // The comparer returns -1 when the line lies below vPosition, 1 when it lies above,
            // and 0 when vPosition is within Top..Bottom. Both edges count as inside, so a point
            // on the border between two lines matches either of them.
            return lines.GetIndexFast(
                d => {
                    ILineDescriptor line = (ILineDescriptor)d;
                    if (line.Top > vPosition) {
                        return -1;
                    }
                    if (line.Bottom < vPosition) {
                        return 1;
                    }
                    return 0;
                },
                start,
                end);
        }
        public static int GetIndexAt(this FormattedSpanCollection spans, double hPosition) {
            return spans.GetIndexAt(hPosition, 0, spans.Count - 1);
        }
        public static int GetIndexAt(this FormattedSpanCollection spans, double hPosition, int start, int end) {
            // Horizontal counterpart of the line lookup, using each span's Left and Right with
            // both edges inclusive.
            return spans.GetIndexFast(
                d => {
                    ISpanDescriptor span = (ISpanDescriptor)d;
                    if (span.Left > hPosition) {
                        return -1;
                    }
                    if (span.Right < hPosition) {
                        return 1;
                    }
                    return 0;
                },
                start,
                end);
        }
        public static int GetIndexByPosition<T, TD>(this FormattedObjectCollection<T, TD> list, int position) where TD : IDescriptor<T> {
            // A descriptor matches when position equals its Start or lies inside it. End is
            // exclusive, so at the boundary between two adjacent spans the later one matches and
            // the earlier one reports 1.
            return list.GetIndexFast(
                d => {
                    if (d.Span.Start == position) {
                        return 0;
                    }
                    if (d.Span.Start > position) {
                        return -1;
                    }
                    if (d.Span.End <= position) {
                        return 1;
                    }
                    return 0;
                });
        }

        /// <summary>
        /// Makes hOffset relative to the span's Left, finds the character offset inside the span,
        /// then adds the span's document start.
        /// </summary>
        public static int GetPosition(this ISpanDescriptor span, double hOffset) {
            return span.Span.Start + span.Object.GetPosition(hOffset - span.Left);
        }
        /// <summary>
        /// Finds the character boundary nearest hOffset. A solid or one-character span snaps to
        /// whichever side is nearer, while a return span always gives its start. A longer span is
        /// halved with GetLeftPart and GetRightPart, and the search recurses into the half that
        /// holds hOffset. Example: in a 4-character span, an offset past the left half's width
        /// becomes 2 plus the result within the right half.
        /// </summary>
        public static int GetPosition(this IFormattedSpan span, double hOffset) {
            if (span.IsSolid || span.Length == 1) {
                if (span is FormattedReturnSpan) {
                    return 0;
                }
                // A click on the right half of a character places the caret after it.
                if (hOffset >= span.Width / 2.0) {
                    return span.Length;
                }
                return 0;
            }
            int middle = span.Length / 2;
            IFormattedSpan leftSpan = span.GetLeftPart(middle);
            if (leftSpan != null && hOffset < leftSpan.Width) {
                return leftSpan.GetPosition(hOffset);
            }
            IFormattedSpan rightSpan = span.GetRightPart(middle);
            double f = leftSpan != null ? hOffset - leftSpan.Width : hOffset;
            if (rightSpan != null) {
                // An offset beyond the right half's width clamps to that half's end.
                int relativePosition = f < rightSpan.Width ? rightSpan.GetPosition(f) : rightSpan.Length;
                if (leftSpan == null) {
                    return relativePosition;
                }
                return leftSpan.Length + relativePosition;
            }
            return 0;
        }
        /// <summary>
        /// The width of the text before position, measured on the left part; 0 at the start and the
        /// full width at the end, without splitting the span.
        /// </summary>
        public static double GetHOffset(this IFormattedSpan span, int position) {
            if (position == 0) {
                return 0.0;
            }
            if (position == span.Length) {
                return span.Width;
            }
            var leftSpan = span.GetLeftPart(position);
            if (leftSpan == null) {
                return 0.0;
            }
            return leftSpan.Width;
        }
        public static double GetHOffset(this ISpanDescriptor span, int position) {
            // Adds the span's Left to turn the in-span width into a document X coordinate.
            return span.Left + span.Object.GetHOffset(position - span.Span.Start);
        }
        /// <summary>
        /// Hit test: finds the line by Y, then the span by X, then the offset inside that span.
        /// When nothing is found, non-strict mode returns 0 and strict mode returns -1; strict mode
        /// also rejects a found line or span whose bounds do not contain the point.
        /// </summary>
        public static int GetPosition(this IDocument document, Point point, bool strict = false) {
            int lineIndex = document.Lines.GetIndexAt(point.Y);
            if (lineIndex < 0) {
                return strict ? -1 : 0;
            }
            ILineDescriptor line = document.Lines.GetValidDescriptor(lineIndex);
            if (strict) {
                if (line.Top > point.Y || line.Bottom < point.Y) {
                    return -1;
                }
            }
            int spanIndex = line.FormattedSpans.GetIndexAt(point.X);
            if (spanIndex < 0) {
                return strict ? -1 : 0;
            }
            ISpanDescriptor span = line.FormattedSpans.GetValidDescriptor(spanIndex);
            if (strict) {
                if (span.Left > point.X || span.Right < point.X) {
                    return -1;
                }
            }
            return span.GetPosition(point.X);
        }
        /// <summary>
        /// Maps the point from view coordinates into document coordinates with the inverse of the
        /// painter's transform before hit-testing.
        /// </summary>
        public static int GetPosition(this IDocumentView view, Point point, bool strict = false) {
            var gt = view.Painter.Transform;
            var inverseGt = gt.Inverse;
            point = inverseGt.Transform(point);
            int position = view.Model.Document.GetPosition(point, strict);
            return position;
        }
        public static void GetValidDescriptors(this IDocument document, int position, out ILineDescriptor ld, out ISpanDescriptor sd) {
            document.Lines.GetValidDescriptors(position, out ld, out sd);
        }
        /// <summary>
        /// Finds the line holding position, then the span within that line. Either out descriptor
        /// is null when its lookup finds nothing.
        /// </summary>
        public static void GetValidDescriptors(this FormattedLineCollection lines, int position, out ILineDescriptor ld, out ISpanDescriptor sd) {
            int lineIndex = lines.GetIndexByPosition(position);
            FormattedSpanCollection spans = lineIndex >= 0 ? lines[lineIndex].FormattedSpans : null;
            int spanIndex = spans != null ? spans.GetIndexByPosition(position) : -1;
            ld = lineIndex >= 0 ? lines.GetValidDescriptor(lineIndex) : null;
            sd = spanIndex >= 0 ? spans.GetValidDescriptor(spanIndex) : null;
        }
    }
}
