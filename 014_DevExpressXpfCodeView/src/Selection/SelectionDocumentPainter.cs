/*
 * Draws selection visuals for a code view. The extension methods turn a character span on a
 * laid-out line into a pixel rectangle, then paint it as a background fill, an underline, a
 * squiggly line, or a dotted marker with triangles. SelectionPainter wraps another painter. For
 * each line it fills the part that overlaps the model's selection, draws a blinking cursor, and
 * then passes the line to the wrapped painter, so its marks are drawn before that painter's
 * output. The selection model and colour map are looked up again on every property access.
 */
using System;
using DevExpress.Xpf.CodeView.Formatters;
using DevExpress.Xpf.CodeView.Highlighting;
using DevExpress.Xpf.CodeView.Model;
using DevExpress.Xpf.CodeView.View;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace DevExpress.Xpf.CodeView.Selection{
	public static class SelectionExt {
		/// <summary>
		/// Maps the span's start and end to formatted-span indices, then to horizontal offsets, and
		/// returns a rectangle from y with the line's height. For example, offsets 10 and 40 give x
		/// 10 and width 30. An empty span, or a position that is not found, gives Rect.Empty.
		/// </summary>
		public static Rect SpanRect(this ILineDescriptor line, Span span, double y) {
			if(span.IsEmpty) return Rect.Empty;
			FormattedSpanCollection formattedSpans = line.FormattedSpans;
			int start = formattedSpans.GetIndexByPosition(span.Start);
			int end = formattedSpans.GetIndexByPosition(span.End);
			if(start < 0 || end < 0) return Rect.Empty;
			ISpanDescriptor startSpan = formattedSpans.GetValidDescriptor(start);
			ISpanDescriptor endSpan = formattedSpans.GetValidDescriptor(end);
			double hStart = startSpan.GetHOffset(span.Start);
			double hEnd = endSpan.GetHOffset(span.End);
			return new Rect(hStart, y, hEnd - hStart, line.Height);
		}
		public static void HighlightSpan(this IDocumentPainter painter, Span span, ILineDescriptor line, double y, Brush brush) {
			HighlightSpan(painter, span, line, y, brush, HighlightingKind.Background);
		}
		/// <summary>
		/// Nothing is drawn for an empty span or an empty rectangle. Underline and squiggle follow
		/// the rectangle's bottom edge, and any other kind falls back to a background fill.
		/// </summary>
		public static void HighlightSpan(this IDocumentPainter painter, Span span, ILineDescriptor line, double y, Brush brush, HighlightingKind highlightingKind) {
			if(span.IsEmpty) return;
			Rect rect = SpanRect(line, span, y);
			if(rect.IsEmpty) return;
			switch(highlightingKind) {
				case HighlightingKind.SquigglyLine:
					DrawSquigglyLine(painter.Context, new Pen(brush, 1), rect.BottomLeft, rect.BottomRight);
					break;
				case HighlightingKind.UnderLine:
					painter.Context.DrawLine(new Pen(brush, 1), rect.BottomLeft, rect.BottomRight);
					break;
				case HighlightingKind.Background:
				default:
					painter.Context.DrawRectangle(brush, new Pen(), rect);
					break;
			}
		}
		/// <summary>
		/// Builds a closed, filled three-point figure and freezes the geometry before drawing it
		/// with the same brush for fill and outline.
		/// </summary>
		static void DrawTriangle(this IDocumentPainter painter, Brush brush, Point p1, Point p2, Point p3) {
			StreamGeometry triangle = new StreamGeometry();
			using(StreamGeometryContext geometryContext = triangle.Open()) {
				PointCollection points = new PointCollection() { p2, p3 };
				geometryContext.BeginFigure(p1, true, true);
				geometryContext.PolyLineTo(points, true, true);
			}
			triangle.Freeze();
			painter.Context.DrawGeometry(brush, new Pen(brush, 1), triangle);
		}
		/// <summary>
		/// Only the span's start is used. It draws a dotted vertical line across the line's height,
		/// capped at top and bottom by triangles 6 wide whose tips point 3 units inward.
		/// </summary>
		public static void DrawMarker(this IDocumentPainter painter, Span span, ILineDescriptor line, double y, Brush brush) {
			FormattedSpanCollection formattedSpans = line.FormattedSpans;
			int start = formattedSpans.GetIndexByPosition(span.Start);
			if(start < 0) return;
			ISpanDescriptor startSpan = formattedSpans.GetValidDescriptor(start);
			double h = startSpan.GetHOffset(span.Start);
			double yEnd = y + line.Height;
			Pen pen = new Pen(brush, 1) { DashStyle = DashStyles.Dot };
			painter.Context.DrawLine(pen, new Point(h, y), new Point(h, yEnd));
			DrawTriangle(painter, brush, new Point(h - 3, y), new Point(h + 3, y), new Point(h, y + 3));
			DrawTriangle(painter, brush, new Point(h - 3, yEnd), new Point(h + 3, yEnd), new Point(h, yEnd - 3));
		}
		/// <summary>
		/// The width is taken as an absolute difference, so the two points may come in either
		/// order, but drawing always starts at bottomLeft.X.
		/// </summary>
		static void DrawSquigglyLine(DrawingContext context, Pen pen, Point bottomLeft, Point bottomRight) {
			double x = bottomLeft.X; double y = bottomLeft.Y; double width = Math.Abs(bottomLeft.X - bottomRight.X); double offset = -1;
			// Each pass advances i by 3 and draws a 2-wide diagonal then a 1-wide flat piece, with
			// the offset flipping between -1 and +1. For x=0 and width 9, i runs 2, 5, 8, and the
			// line goes from (0,y+1) to (2,y-1) to (3,y-1), then from (3,y-1) to (5,y+1) to
			// (6,y+1).
			for(double i = x + 2; i <= x + width; i++, i += 2) {
				double point2Y = y + offset;
				Point pointA = new Point(i - 2, point2Y - offset * 2); Point pointB = new Point(i, point2Y);
				context.DrawLine(pen, pointA, pointB); context.DrawLine(pen, pointB, new Point(i + 1, point2Y));
				offset = -offset;
			}
		}
	}
	public class SelectionPainter : DocumentPainterDecorator {
		#region Nested Type: CursorAnimationFunc
		/// <summary>
		/// A step easing: it returns 0 for the first 60% of each cycle and 1 after, so the colour
		/// jumps instead of fading.
		/// </summary>
		class CursorAnimationFunc : IEasingFunction {
			#region IEasingFunction Members
			public double Ease(double normalizedTime) {
				return normalizedTime < 0.6 ? 0 : 1;
			}
			#endregion
		}
		#endregion
		public SelectionPainter(IDocumentPainter painterForDecorate)
			: base(painterForDecorate) {
		}
		public ISelectionViewModel Model {
			get { return View.Model.GetDecorated<ISelectionViewModel>(); }
		}
		public ISelectionColorMap SelectionMap {
			get { return View.Options.FormatMap.GetDecorated<ISelectionColorMap>(true); }
		}
		/// <summary>
		/// Creates a new brush on each call. Over each 1000 ms cycle it shows the colour for about
		/// 600 ms, then becomes transparent for the rest, repeating forever.
		/// </summary>
		Brush GetCursorBrush(Color color) {
			SolidColorBrush brush = new SolidColorBrush(color);
			ColorAnimation animation = new ColorAnimation {
				From = color,
				To = Colors.Transparent,
				RepeatBehavior = RepeatBehavior.Forever,
				EasingFunction = new CursorAnimationFunc()
			};
			animation.Duration = new Duration(TimeSpan.FromMilliseconds(1000));
			brush.BeginAnimation(SolidColorBrush.ColorProperty, animation);
			return brush;
		}
		void DrawCursorIfNeed(ILineDescriptor line, double y) {
			int position = Model.CursorPosition;
			// Draws only when the cursor is shown, exists, and lies within this line's span.
			if(!Model.ShowCursor || !Model.HasCursor || !line.Span.Contains(position)) return;
			FormattedSpanCollection formattedSpans = line.FormattedSpans;
			int spanIndex = formattedSpans.GetIndexByPosition(position);
			ISpanDescriptor span = formattedSpans.GetValidDescriptor(spanIndex);
			// A cursor at the end of a return span is not drawn on this line.
			if(span.Object is FormattedReturnSpan) {
				if(position == span.Span.End)
					return;
			}
			double x = span.GetHOffset(position);
			if(Model.CursorKind == CursorKind.Line)
				Context.DrawLine(new Pen(GetCursorBrush(View.Options.FormatMap.DefaultForeground), 1), new Point(x, y), new Point(x, y + line.Height));
			else if(Model.CursorKind == CursorKind.Bar) {
				// The bar covers one character, from the cursor's offset to the next position's
				// offset.
				double width = span.GetHOffset(position + 1) - x;
				Brush brush = GetCursorBrush(SelectionMap.BarCursorBackground);
				Context.DrawRectangle(brush, new Pen(), new Rect(x, y, width, line.Height));
			}
		}
		/// <summary>
		/// The finally block makes sure the cursor and the wrapped painter still run when the
		/// method returns early because there is no colour map or the selection is empty.
		/// </summary>
		public override void RenderLine(ILineDescriptor line, ref double y) {
			try {
				ISelectionColorMap map = SelectionMap;
				if(map == null || Model.Selection.IsEmpty) return; 
				Span span = line.Span.Intersection(Model.Selection);
				this.HighlightSpan(span, line, y, map.SelectedBackgroundBrush);
			} finally {
				DrawCursorIfNeed(line, y);
				DecoratedPainter.RenderLine(line, ref y);
			}
		}
	}
}
