/*
 * Wraps another document view model and adds scrolling to it: it holds horizontal and vertical
 * offsets, lazily created commands for line, page, wheel and make-visible moves, and the page and
 * content-size metrics they use. Every movement command ends in DoSetVerticalOffset or
 * DoSetHorizontalOffset, which keep the offset between zero and the scrollable extent minus the
 * viewport. The constructor listens to its own PropertyChanged, so a new document resets both
 * offsets and re-measures, and a resized viewport pulls the offset back when it would run past the
 * content. Sizes come from LinesInfo averages, ContentViewPort and Options.Padding on the
 * decorated base.
 */
using System;
using System.Windows;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Forms;

namespace DevExpress.Xpf.CodeView.ViewModel {

	public class ScrollableViewModel : DocumentViewModelDecorator, IScrollableViewModel {

		/// <summary>
		/// Property names are taken from expressions so they match the names raised in
		/// PropertyChanged and the keys given to the command bindings.
		/// </summary>
		public static readonly string nameofLineUp = ExpressionHelper.GetPropertyName<IScrollableViewModel, ICommand>(x => x.LineUp);
		public static readonly string nameofLineDown = ExpressionHelper.GetPropertyName<IScrollableViewModel, ICommand>(x => x.LineDown);
		public static readonly string nameofViewPortWidth = ExpressionHelper.GetPropertyName<IScrollableViewModel, double>(x => x.ViewPortWidth);
		public static readonly string nameofViewPortHeight = ExpressionHelper.GetPropertyName<IScrollableViewModel, double>(x => x.ViewPortHeight);
		public static readonly string nameofVerticalOffset = ExpressionHelper.GetPropertyName<IScrollableViewModel, double>(x => x.VerticalOffset);
		public static readonly string nameofHorizontalOffset = ExpressionHelper.GetPropertyName<IScrollableViewModel, double>(x => x.HorizontalOffset);
		ICommand lineDown;
		ICommand lineLeft;
		ICommand lineRight;
		ICommand lineUp;
		ICommand makeVisible;
		ICommand mouseWheelDown;
		ICommand mouseWheelLeft;
		ICommand mouseWheelRight;
		ICommand mouseWheelUp;
		ICommand pageDown;
		ICommand pageLeft;
		ICommand pageRight;
		ICommand pageUp;
		ICommand<double> setHorizontalOffset;
		ICommand<double> setVerticalOffset;
		/// <summary>
		/// Null means no speed has been set, and the getters fall back to their defaults.
		/// </summary>
		double? mouseHScrollSpeed;
		double? mouseVScrollSpeed;
		public ScrollableViewModel(IDocumentViewModel modelForDecorate) : base(modelForDecorate) {
			PropertyChanged += ScrollableViewModel_PropertyChanged;
			SetCommandBindings();
		}
		/// <summary>
		/// Binds Ctrl+Up and Ctrl+Down to the line commands, keyed by property name, on the
		/// provider from the base class.
		/// </summary>
		void SetCommandBindings() {
			var bindings = CommandBindingProvider;
			bindings.AddBinding(nameofLineUp, LineUp, Key.Up, ModifierKeys.Control);
			bindings.AddBinding(nameofLineDown, LineDown, Key.Down, ModifierKeys.Control);
		}
		private void ScrollableViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Offsets from the previous content mean nothing for a new document, so scrolling
			// returns to the top-left before the layout is re-measured.
			if(e.PropertyName == DocumentViewModel.nameofDocument) {
				HorizontalOffset = 0.0;
				VerticalOffset = 0.0;
				InvalidateMeasure();
				return;
			}
			if(e.PropertyName == nameofViewPortWidth) {
				// Passing ScrollableWidth relies on DoSetHorizontalOffset to clamp it: content
				// 1000 wide, viewport grown to 400 at offset 700 gives 1100 > 1000, so 1000 is
				// requested and clamped to 600.
				if(HorizontalOffset + ContentViewPort.Width > ScrollableWidth) {
					SetHorizontalOffset.TryExecute(ScrollableWidth);
				}
				return;
			}
			if(e.PropertyName == nameofViewPortHeight) {
				if(VerticalOffset + ContentViewPort.Height > ScrollableHeight) {
					SetVerticalOffset.TryExecute(ScrollableHeight);
				}
				return;
			}
		}
		void DoLineDown(object obj) {
			DoSetVerticalOffset(VerticalOffset + LinesInfo.AvgLineHeight);
		}
		void DoLineUp(object obj) {
			DoSetVerticalOffset(VerticalOffset - LinesInfo.AvgLineHeight);
		}
		/// <summary>
		/// The upper bound is applied before the lower one, so when content is shorter than the
		/// viewport the result is 0: height 300, viewport 500, request 50 is cut to -200, then
		/// raised to 0.
		/// </summary>
		void DoSetVerticalOffset(double obj) {
			VerticalOffset = obj;
			if(VerticalOffset > ScrollableHeight - ContentViewPort.Height) {
				VerticalOffset = ScrollableHeight - ContentViewPort.Height;
			}
			if(VerticalOffset < 0) {
				VerticalOffset = 0;
			}
		}
		void DoSetHorizontalOffset(double obj) {
			HorizontalOffset = obj;
			if(HorizontalOffset > ScrollableWidth - ContentViewPort.Width) {
				HorizontalOffset = ScrollableWidth - ContentViewPort.Width;
			}
			if(HorizontalOffset < 0) {
				HorizontalOffset = 0;
			}
		}
		void DoLineLeft(object obj) {
			DoSetHorizontalOffset(HorizontalOffset - LinesInfo.AvgCharWidth);
		}
		void DoLineRight(object obj) {
			DoSetHorizontalOffset(HorizontalOffset + LinesInfo.AvgCharWidth);
		}
		/// <summary>
		/// One wheel step moves by average line height times speed, for example 16 × 3 = 48 pixels.
		/// </summary>
		void DoMouseWheelDown(object obj) {
			DoSetVerticalOffset(VerticalOffset + LinesInfo.AvgLineHeight * MouseVScrollSpeed);
		}
		void DoMouseWheelUp(object obj) {
			DoSetVerticalOffset(VerticalOffset - LinesInfo.AvgLineHeight * MouseVScrollSpeed);
		}
		void DoMouseWheelRight(object obj) {
			DoSetHorizontalOffset(HorizontalOffset + LinesInfo.AvgCharWidth * MouseHScrollSpeed);
		}
		void DoMouseWheelLeft(object obj) {
			DoSetHorizontalOffset(HorizontalOffset - LinesInfo.AvgCharWidth * MouseHScrollSpeed);
		}
		void DoPageDown(object obj) {
			DoSetVerticalOffset(VerticalOffset + VPageSize);
		}
		void DoPageLeft(object obj) {
			DoSetHorizontalOffset(HorizontalOffset - HPageSize);
		}
		void DoPageRight(object obj) {
			DoSetHorizontalOffset(HorizontalOffset + HPageSize);
		}
		void DoPageUp(object obj) {
			DoSetVerticalOffset(VerticalOffset - VPageSize);
		}
		/// <summary>
		/// A Rect is not returned from, but the following type checks fail for it, and any other
		/// argument type does nothing; an int is treated as a character position.
		/// </summary>
		void DoMakeVisible(object obj) {
			if(obj is Rect) {
				MakeVisibleRect((Rect)obj);
			}
			if(obj is Span) {
				MakeVisibleSpan((Span)obj);
				return;
			}
			if(obj is int) {
				MakeVisiblePos((int)obj);
				return;
			}
		}
		/// <summary>
		/// leftvp is how far the rect's top-left lies inside the viewport's top-left, and bottomvp
		/// how far its bottom-right lies inside the viewport's bottom-right; only when all four are
		/// strictly positive is nothing scrolled, so a rect touching an edge still scrolls.
		/// </summary>
		void MakeVisibleRect(Rect rect) {			
			var vp = new Rect(HorizontalOffset, VerticalOffset, ContentViewPort.Width, ContentViewPort.Height);
			var leftvp = new Point(rect.Left - vp.Left, rect.Top - vp.Top); 
			var bottomvp = new Point(vp.Right - rect.Right, vp.Bottom - rect.Bottom);
			if(leftvp.X > 0 && leftvp.Y > 0 && bottomvp.X > 0 && bottomvp.Y > 0) {
				return;
			}
			if(vp.Width < rect.Width) {
				DoSetHorizontalOffset(rect.Left);
			} else {
				if(leftvp.X < 0) {
					DoSetHorizontalOffset(rect.Left);
				} else {
					if(bottomvp.X < 0) {
						// Places the rect's right edge HPageSize past the new offset, leaving
						// about five characters of margin: viewport 500, char width 8, rect.Right
						// 1200 gives offset 740.
						DoSetHorizontalOffset(rect.Right - HPageSize);
					}
				}
			}
			// A rect taller than the viewport, or above it, is aligned to its top; one below it
			// ends about two lines above the bottom edge.
			if(vp.Height < rect.Height) {
				DoSetVerticalOffset(rect.Top);
				return;
			}
			if(leftvp.Y < 0) {
				DoSetVerticalOffset(rect.Top);
				return;
			} else {
				if(bottomvp.Y < 0) {
					DoSetVerticalOffset(rect.Bottom - VPageSize);
					return;
				}
			}
		}
		/// <summary>
		/// Builds a zero-width rect at the position's point with the height of its line, so only
		/// the caret spot must become visible.
		/// </summary>
		void MakeVisiblePos(int pos) {
			var ls = Document.GetPoint(pos);
			var ld = Document.CurrentLine(pos);
			var r = new Rect(ls, new Size(0, ld.Height));
			MakeVisibleRect(r);
		}
		/// <summary>
		/// Only the part of the span on its starting line, without the line ending, is measured, so
		/// a multi-line span reveals its first line's part.
		/// </summary>
		void MakeVisibleSpan(Span span) {
			var ld = Document.CurrentLine(span.Start);
			var ls = ld.GetSpanWithoutEOL().Intersection(span);			
			var ps = Document.GetPoint(ls.Start);
			var pe = Document.GetPoint(ls.End);
			var r = new Rect(ps, new Size(pe.X - ps.X, ld.Height));
			MakeVisibleRect(r);
		}
		#region IScrollableViewModel Members
		/// <summary>
		/// Each command is created on first access and cached in its field, so later reads return
		/// the same instance.
		/// </summary>
		public ICommand LineDown {
			get { return lineDown = lineDown ?? RelayCommandExt.Command(DoLineDown, null, false); }
		}
		public ICommand LineLeft {
			get { return lineLeft = lineLeft ?? RelayCommandExt.Command(DoLineLeft, null, false); }
		}
		public ICommand LineRight {
			get { return lineRight = lineRight ?? RelayCommandExt.Command(DoLineRight, null, false); }
		}
		public ICommand LineUp {
			get { return lineUp = lineUp ?? RelayCommandExt.Command(DoLineUp, null, false); }
		}
		public ICommand MakeVisible {
			get { return makeVisible = makeVisible ?? RelayCommandExt.Command(DoMakeVisible, null, false); }
		}
		public ICommand MouseWheelDown {
			get { return mouseWheelDown = mouseWheelDown ?? RelayCommandExt.Command(DoMouseWheelDown, null, false); }
		}
		public ICommand MouseWheelLeft {
			get { return mouseWheelLeft = mouseWheelLeft ?? RelayCommandExt.Command(DoMouseWheelLeft, null, false); }
		}
		public ICommand MouseWheelRight {
			get { return mouseWheelRight = mouseWheelRight ?? RelayCommandExt.Command(DoMouseWheelRight, null, false); }
		}
		public ICommand MouseWheelUp {
			get { return mouseWheelUp = mouseWheelUp ?? RelayCommandExt.Command(DoMouseWheelUp, null, false); }
		}
		public ICommand PageDown {
			get { return pageDown = pageDown ?? RelayCommandExt.Command(DoPageDown, null, false); }
		}
		public ICommand PageLeft {
			get { return pageLeft = pageLeft ?? RelayCommandExt.Command(DoPageLeft, null, false); }
		}
		public ICommand PageRight {
			get { return pageRight = pageRight ?? RelayCommandExt.Command(DoPageRight, null, false); }
		}
		public ICommand PageUp {
			get { return pageUp = pageUp ?? RelayCommandExt.Command(DoPageUp, null, false); }
		}
		public ICommand<double> SetHorizontalOffset {
			get { return setHorizontalOffset = setHorizontalOffset ?? RelayCommandExt.Command<double>(DoSetHorizontalOffset, null, false); }
		}
		public ICommand<double> SetVerticalOffset {
			get { return setVerticalOffset = setVerticalOffset ?? RelayCommandExt.Command<double>(DoSetVerticalOffset, null, false); }
		}
		#endregion
		#region IScrollView Members
		public double HorizontalOffset {
			get { return GetProperty(() => HorizontalOffset); }
			// The setter is internal, so code outside the assembly changes offsets through the
			// commands, which clamp.
			internal set { SetProperty(() => HorizontalOffset, value); }
		}
		public double VerticalOffset {
			get { return GetProperty(() => VerticalOffset); }
			internal set { SetProperty(() => VerticalOffset, value); }
		}
		#endregion
		#region IScrollSettings Members
		public double MouseHScrollSpeed {
			// Horizontal wheel speed defaults to one character per step; the vertical default is
			// the system wheel setting in lines read through Windows Forms.
			get { return mouseHScrollSpeed ?? 1; }
			set { mouseHScrollSpeed = value; }
		}
		public double MouseVScrollSpeed {
			get { return mouseVScrollSpeed ?? SystemInformation.MouseWheelScrollLines; }
			set { mouseVScrollSpeed = value; }
		}
		#endregion
		#region IScrollMetrics Members
		public double HPageSize {
			get {
				// One page keeps five average characters of overlap, floored at zero: width 500,
				// char width 8 gives 460.
				var res = ContentViewPort.Width - (LinesInfo.AvgCharWidth * 5);
				return res < 0 ? 0 : res;
			}
		}
		public double VPageSize {
			get {
				// Keeps two lines of overlap between pages, floored at zero for very small
				// viewports.
				var res = ContentViewPort.Height - (LinesInfo.AvgLineHeight * 2);
				return res < 0 ? 0 : res;
			}
		}
		public double ScrollableWidth {
			// Content width plus the left and right padding from the options.
			get { return LinesInfo.Width + Options.Padding.Left + Options.Padding.Right; }
		}
		public double ScrollableHeight {
			get { return LinesInfo.Height + Options.Padding.Top + Options.Padding.Bottom; }
		}
		#endregion
		/// <summary>
		/// Clamps the index into the line range, then scrolls to the line's top with the horizontal
		/// offset reset to zero; the null check skips scrolling when no descriptor is returned.
		/// </summary>
		public void ScrollToLine(int lineIndex) {
			if(lineIndex < 0) {
				lineIndex = 0;
			}
			if(lineIndex >= Document.Lines.Count) {
				lineIndex = Document.Lines.Count - 1;
			}
			var line = Document.Lines.GetValidDescriptor(lineIndex);
			if(line != null) {
				SetHorizontalOffset.TryExecute(0);
				SetVerticalOffset.TryExecute(line.Top);
			}
		}
	}
}
