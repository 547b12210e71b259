/*
 * Underlines the active hyperlink while the document is drawn. After the base painter draws each
 * span, the first span in a render pass that overlaps the link on its line triggers one 1-pixel
 * line under the link's part of that line, in that span's foreground brush. BeforeRender clears
 * the flag, so there is one underline per pass.
 */
using DevExpress.Xpf.CodeView.View;
using System;
using System.Windows.Media;
using System.Windows;

#pragma warning disable 1591 // Disabled warning "Missing XML comment for publicly visible type or member"

namespace DevExpress.Xpf.CodeView.HyperLinks {
    public class HyperLinksPainter : DocumentPainterDecorator {
        public HyperLinksPainter(IDocumentPainter painterForDecorate) : base(painterForDecorate) { }
        bool linkRendered;
        public IHyperLink ActiveLink { get; set; }
        public override void BeforeRender(DrawingContext context, IDocument document) {
            base.BeforeRender(context, document);
            linkRendered = false;
        }
        public override void RenderFormattedSpan(ISpanDescriptor span, ILineDescriptor line, ref double x, double y) {
            base.RenderFormattedSpan(span, line, ref x, y);
            if (linkRendered || ActiveLink == null) return;
            var linkSpan = ActiveLink.Span;
            var intersection = linkSpan.Intersection(span.Span);
            if (intersection.IsEmpty) return;
            // The line's whole share of the link sets the extent, not just the current span, e.g.
            // a link crossing three coloured spans is underlined in one stroke.
            var lineIntersection = linkSpan.Intersection(line.Span);
            if (lineIntersection.IsEmpty) return;
            double x1, x2, y1;
            x1 = this.View.GetPoint(lineIntersection.Start).X;
            x2 = this.View.GetPoint(lineIntersection.End).X;
            // One pixel above the line's bottom edge, so the underline stays inside the line's
            // area.
            y1 = y + line.Height - 1;

            Context.DrawLine(new Pen(span.Object.TextRunProperties.ForegroundBrush, 1), new Point(x1, y1), new Point(x2, y1));
            linkRendered = true;
        }
    }
}
