/*
 * Draws only the lines and spans that fall inside the scrolled viewport, with all drawing shifted
 * by the scroll offsets. The view passed in must implement IScrollableView, because ScrollView
 * casts it.
 */
using System.Windows.Media;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.CodeView.Documents;
using DevExpress.Xpf.CodeView.Model;
using DevExpress.Xpf.CodeView.ViewModel;

namespace DevExpress.Xpf.CodeView.View {
	public class ScrollablePainter : DocumentPainter {
		public ScrollablePainter(IDocumentView view)
			: base(view) {
		}

		public IScrollableView ScrollView { get { return (IScrollableView)View; } }

		public override void BeforeRender(DrawingContext context, IDocument document) {
			base.BeforeRender(context, document);
			// Drawing is translated by the negative offsets, so a line at y = 500 with a vertical
			// offset of 400 appears at y = 100.
			Transform.Children.Add(new TranslateTransform(-ScrollView.HorizontalOffset, -ScrollView.VerticalOffset));
		}

		public override void RenderDocument(IDocument document) {
			FormattedLineCollection lines = document.Lines;
			IScrollableViewModel scroll = ScrollView.ScrollModel;
			// The visible range runs from the line at the top offset to the line at offset plus
			// viewport height; the end search starts at start and is capped at the last line.
			int start = lines.GetIndexAt(scroll.VerticalOffset);
			int end = lines.GetIndexAt(scroll.VerticalOffset + scroll.ViewPortHeight, start, lines.Count - 1);
			// A negative index means no line covers that position, and nothing is drawn.
			if(start < 0 || end < 0) return;
			// Drawing starts at the first visible line's top, and each RenderLine call moves top
			// down past the line it drew.
			double top = lines.GetValidDescriptor(start).Top;
			foreach(ILineDescriptor line in lines.ValidDescriptors(start, end))
				Decorator.RenderLine(line, ref top);
		}

		public override void RenderLine(ILineDescriptor line, ref double y) {
			FormattedSpanCollection spans = line.FormattedSpans;
			IScrollableViewModel scroll = ScrollView.ScrollModel;
			// The same range search is done horizontally on the line's spans, so only spans inside
			// the viewport width are drawn.
			int start = spans.GetIndexAt(scroll.HorizontalOffset);
			int end = spans.GetIndexAt(scroll.HorizontalOffset + scroll.ViewPortWidth, start, spans.Count - 1);
			if(start < 0 || end < 0) return;
			double x = spans.GetValidDescriptor(start).Left;
			foreach(ISpanDescriptor span in line.FormattedSpans.ValidDescriptors(start, end))
				Decorator.RenderFormattedSpan(span, line, ref x, y);
			// Moves y past this line, even when no span was visible, only if a range was found.
			y += line.Height;
		}
	}
}
