/*
 * Adds highlighting of span groups to a DocumentView. On attach the behavior saves the view's
 * options, swaps in new options that keep only a decorated format map, and wraps the painter; on
 * detach it restores both. The painter takes its groups from the document's content or from the
 * document itself. For each line it draws backgrounds or markers before normal rendering, and it
 * recolours the text of spans that overlap a group. A SpanGroup pairs a format-map key with a
 * sorted set of spans and a highlighting kind.
 */
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.CodeView.ColorMaps;
using DevExpress.Xpf.CodeView.Selection;
using DevExpress.Xpf.CodeView.View;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

#pragma warning disable 1591 // Disabled warning "Missing XML comment for publicly visible type or member"

namespace DevExpress.Xpf.CodeView.Highlighting {
    public class HighlightSpansBehavior : Behavior<DocumentView> {
        /// <summary>
        /// Reuses a HighlightSpansPainter already in the decorator chain; otherwise it wraps the
        /// view's current painter. OnDetaching reads this again to reach DecoratedPainter.
        /// </summary>
        HighlightSpansPainter Painter {
            get {
                return AssociatedObject.Painter.GetDecorated<HighlightSpansPainter>() ?? new HighlightSpansPainter(AssociatedObject.Painter);
            }
        }
        IDocumentOptions savedOptions;
        /// <summary>
        /// The default only casts, so a map that is not an IColorFormatMapDecorator leaves the new
        /// options with a null FormatMap; subclasses can return a wrapper instead.
        /// </summary>
        protected virtual IColorFormatMapDecorator CreateFormatMap(IColorFormatMap mapForDecorate) {
            return mapForDecorate as IColorFormatMapDecorator;
        }
        protected override void OnAttached() {
            base.OnAttached();
            savedOptions = AssociatedObject.Options;
            // Only FormatMap is carried over; the view's other option settings come from a fresh
            // DocumentViewOptions until detach restores the saved ones.
            AssociatedObject.Options = new DocumentViewOptions() { FormatMap = CreateFormatMap(savedOptions.FormatMap) };
            AssociatedObject.Painter = Painter;
        }
        protected override void OnDetaching() {
            base.OnDetaching();
            AssociatedObject.Painter = Painter.DecoratedPainter;
            AssociatedObject.Options = savedOptions;
        }
    }

    class HighlightSpansPainter : DocumentPainterDecorator {
        IHasSpansForHighlight HasSpans {
            get {
                if (Document == null) return null;
                return (Document.Content as IHasSpansForHighlight) ?? (Document as IHasSpansForHighlight);
            }
        }

        IEnumerable<SpanGroup> SpanGroups {
            get {
                if (HasSpans == null) return null;
                return HasSpans.SpanGroups;
            }
        }
        /// <summary>
        /// Returns the first group, in SpanGroups order, with any span overlapping the text span;
        /// later matching groups are ignored.
        /// </summary>
        bool NeedHighlight(Span textSpan, out SpanGroup spanGroup) { 
            spanGroup = null;
            if (SpanGroups == null) return false;
            foreach (var group in SpanGroups) {
                foreach (var span in group.Spans) {
                    if (!textSpan.Intersection(span).IsEmpty) {
                        spanGroup = group;
                        return true;
                    }
                }
            }
            return false;
        }
        public HighlightSpansPainter(IDocumentPainter painterForDecorate) : base(painterForDecorate) { }

        public override void RenderLine(ILineDescriptor line, ref double y) {
            if (SpanGroups == null) {
                base.RenderLine(line, ref y);
                return;
            }
            // Highlights are drawn before base.RenderLine so the text is painted over them.
            foreach (var group in SpanGroups) {
                var background = Document.Options.FormatMap.GetTextRun(group.Key).BackgroundBrush;
                foreach (var span in group.Spans) {
                    // A zero-length span has an empty intersection with any line, so in Background
                    // mode it is drawn as a marker on the line that contains its start.
                    if (span.Length == 0 && (group.HighlightingKind == HighlightingKind.Background) && line.Span.Contains(span.Start)) {
                        SelectionExt.DrawMarker(this, span, line, y, background);
                        continue;
                    }
                    var highlightedSpan = line.Span.Intersection(span);
                    if (!highlightedSpan.IsEmpty) {
                        SelectionExt.HighlightSpan(this, highlightedSpan, line, y, background, group.HighlightingKind);
                    }
                }
            }
            base.RenderLine(line, ref y);
        }

        public override void RenderFormattedSpan(ISpanDescriptor span, ILineDescriptor line, ref double x, double y) {
            SpanGroup group;
            if (NeedHighlight(span.Span, out group)) {
                if (group.UseForeground) {
                    var formatMap = Document.Options.FormatMap;
                    // Replaces the span's run with the default background and the group's
                    // foreground before the base painter draws it.
                    span.Object.TextRunProperties = new TextRun(formatMap.DefaultBackground, formatMap.GetTextRun(group.Key).Foreground);
                }
            }
            base.RenderFormattedSpan(span, line, ref x, y);
        }
    }

    public class SpanGroup {
        SortedSet<Span> sortedSpans;
        class SpanComparer : IComparer<Span> {
            public int Compare(Span x, Span y) {
                return x.CompareTo(y);
            }
        }
        public SpanGroup(object key, IEnumerable<Span> spans)
            : this(key, spans, HighlightingKind.Background) {
        }
        public SpanGroup(object key, IEnumerable<Span> spans, HighlightingKind highlightingKind) {
            Key = key;
            // A sorted set drops spans that compare equal, so duplicate spans are highlighted
            // once.
            sortedSpans = new SortedSet<Span>(spans, new SpanComparer());
            HighlightingKind = highlightingKind;
            UseForeground = true;
        }

        public bool UseForeground { get; set; }
        public object Key { get; private set; }
        public ICollection<Span> Spans { get { return sortedSpans; } }
        public HighlightingKind HighlightingKind { get; private set; }
    }
}
