/*
 * Lets a document or its content supply the span groups that HighlightSpansPainter draws; the
 * painter checks the content first, and a null result means plain rendering.
 */
using System.Collections.Generic;
using DevExpress.Xpf.CodeView;
using DevExpress.Mvvm;
using DevExpress.Xpf.CodeView.Selection;
using DevExpress.Xpf.CodeView.ColorMaps;
using DevExpress.Xpf.CodeView.Formatters;
using DevExpress.Xpf.CodeView.TextSource;
using System.Windows;
using DevExpress.Xpf.CodeView.ViewModel;

#pragma warning disable 1591 // Disabled warning "Missing XML comment for publicly visible type or member"

namespace DevExpress.Xpf.CodeView.Highlighting {
    public interface IHasSpansForHighlight {
        IEnumerable<SpanGroup> SpanGroups { get; }
    }
}
