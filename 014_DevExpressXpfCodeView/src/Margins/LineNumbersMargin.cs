/*
 * Draws line numbers in a left margin that is exactly as wide as six zero digits in the current
 * font. The width is recomputed whenever the view model's options change. On render it works out
 * which lines fall in the viewport, draws a border line near the right edge, and right-aligns each
 * visible line's number. The numbers are placed in document coordinates, shifted by the view
 * padding and the scroll offset.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using DevExpress.CodeParser;
using DevExpress.Xpf.CodeView.View;
using DevExpress.Xpf.CodeView.ViewModel;

namespace DevExpress.Xpf.CodeView.Margins {
    class LineNumbersMargin : Margin {
        /// <summary>
        /// Number of digit widths reserved; numbers longer than this are still drawn but may extend
        /// past the left edge.
        /// </summary>
        internal const int SIZE = 6;
        internal const string NAME = "Line Numbers";
        /// <summary>
        /// When no line-number map is found, it uses a new frozen brush of the document's default
        /// foreground.
        /// </summary>
        static FormattedText CreateFormattedText(string text, IDocumentOptions options, ILineNumbersFormatMap map) {
            var foreground = map == null ? options.FormatMap.DefaultForeground.CreateFrozenBrush() : map.NumbersForegroundBrush;
            return new FormattedText(text, System.Globalization.CultureInfo.InvariantCulture, FlowDirection.LeftToRight, options.TypeFace, options.FontSize, foreground, null, options.TextFormattingMode);
        }
        /// <summary>
        /// Measures a string of `SIZE` zeros, for example `"000000"`, in the current typeface and
        /// font size.
        /// </summary>
        static double GetMarginSize(IDocumentOptions options) {
            var text = CreateFormattedText(new String('0', SIZE), options, options.FormatMap.GetDecorated<ILineNumbersFormatMap>(true));
            return text.Width;
        }
        /// <summary>
        /// A font or typeface change alters the digit width, so `Size` is recomputed; this in turn
        /// notifies the margin view model to relayout.
        /// </summary>
        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(e.PropertyName == DocumentViewModel.nameofOptions)
                Size = GetMarginSize(Model.Options);
        }
        /// <summary>
        /// Keeps the view because `Render` reads `View.Padding`; a margin built with the view-model
        /// constructor alone leaves `View` null.
        /// </summary>
        public LineNumbersMargin(IDocumentView view) : this(view.Model) { View = view; }
        public LineNumbersMargin(IDocumentViewModel viewModel) : base(MarginAlignment.Left, GetMarginSize(viewModel.Options)) {
            Model = viewModel;
            Model.PropertyChanged += Model_PropertyChanged;
        }
        /// <summary>
        /// Needed because the constructor subscribes to the model, which would otherwise keep this
        /// margin alive.
        /// </summary>
        public void UnsubscribeFromModel() {
            Model.PropertyChanged -= Model_PropertyChanged;
        }
        public IDocumentView View { get; private set; }
        public IDocumentViewModel Model { get; private set; }
        public override string Name {
            get { return NAME; }
        }
        /// <summary>
        /// Draws nothing for an empty document, an unresolvable viewport, or a format map that has
        /// no line-number decorator.
        /// </summary>
        public override void Render(DrawingContext dc, Size size) {
            if(Model.Document.IsEmpty())
                return;
            var lines = Model.Document.Lines;
            var scrollViewModel = Model.Decorator.GetDecorated<IScrollableViewModel>();
            var viewPortY = scrollViewModel == null ? 0 : scrollViewModel.VerticalOffset;
            // The first line index is taken at the scroll offset and the last at offset plus
            // viewport height. The second search is bounded to the range from `viewBegin` to the
            // final line.
            var viewBegin = lines.GetIndexAt(viewPortY);
            var viewEnd = lines.GetIndexAt(viewPortY + Model.ViewPortHeight, viewBegin, lines.Count - 1);
            if(viewBegin < 0 || viewEnd < 0)
                return;
            var options = Model.Document.Options;
            var numbersMap = options.FormatMap.GetDecorated<ILineNumbersFormatMap>(true);
            // Starts at the top of the first visible line, then grows by each drawn line's height.
            var currentHeight = lines.GetValidDescriptor(viewBegin).Top;
            if(numbersMap == null)
                return;
            try {
                // Places the border just inside the right edge; for example, `Size` 48 puts it at
                // x = 44.
                var x = Size - (Size / 12);
                dc.DrawLine(new Pen(numbersMap.BorderBrush, 1), new Point(x, 0), new Point(x, size.Height));
                var transform = new TransformGroup();
                // Shifts by the view's top padding and then by the negated scroll offset, so
                // document Y values land at their on-screen positions.
                transform.Children.Add(new TranslateTransform(0, View.Padding.Top));
                if(scrollViewModel != null)
                    transform.Children.Add(new TranslateTransform(0, -scrollViewModel.VerticalOffset));
                dc.PushTransform(transform);
                foreach(var descriptor in lines.ValidDescriptors(viewBegin, viewEnd)) {
                    // A line with no height is neither drawn nor allowed to advance
                    // `currentHeight`.
                    if(descriptor.Height <= 0)
                        continue;
                    var formatted = CreateFormattedText(descriptor.LineIndex.ToString(), options, numbersMap);
                    // Right-aligns the number, leaving `Size/6` of space before the border. For
                    // example, with `Size` 48 and text width 14, the text starts at x = 48 − 14 −
                    // 8 = 26.
                    var point = new Point(Size - formatted.Width - Size / 6f, currentHeight);
                    dc.DrawText(formatted, point);
                    currentHeight += descriptor.Height;
                }
            } finally {
                // Pops the transform pushed above.
                dc.Pop();
            }
        }
    }
}
