/*
 * View-model decorator that keeps an ordered list of margins and derives the content viewport and
 * each margin's rectangle from it. Adding or removing a margin, or any property change on one,
 * raises a `Margins` change. The decorator handles that change itself by invalidating the content
 * viewport. Margins on the same side stack in list order, earlier ones closer to the viewport
 * edge.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.CodeView.ViewModel;

namespace DevExpress.Xpf.CodeView.Margins {
    public class MarginViewModel : DocumentViewModelDecorator, IMarginViewModel {
        public static readonly string nameofMargins;
        /// <summary>
        /// List order decides stacking; duplicates are not filtered, so adding the same margin
        /// twice lists and subscribes it twice.
        /// </summary>
        List<IMargin> margins = new List<IMargin>();
        public MarginViewModel(IDocumentViewModel modelForDecorate) : base(modelForDecorate) {
            // Handles its own `Margins` notifications so that every margin change reaches
            // `InvalidateContentViewPort`.
            PropertyChanged += MarginViewModel_PropertyChanged;
        }
        public IEnumerable<IMargin> Margins { get { return margins; } }
        /// <summary>
        /// Subtracts the sizes of visible margins per side. For example, an 800-wide viewport with
        /// a 40-wide left margin gives content at x = 40, width 760.
        /// </summary>
        public override Rect CalculateContentViewPort() {
            var left = Margins.GetMargin(MarginAlignment.Left);
            var right = Margins.GetMargin(MarginAlignment.Right);
            var top = Margins.GetMargin(MarginAlignment.Top);
            var bottom = Margins.GetMargin(MarginAlignment.Bottom);
            var width = ViewPortWidth - right - left;
            var height = ViewPortHeight - bottom - top;
            if(width <= 0 || height <= 0)
                return Rect.Empty;
            return new Rect(left, top, width, height);
        }
        void MarginViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(e.PropertyName == nameofMargins)
                InvalidateContentViewPort();
        }
        /// <summary>
        /// Any margin property, such as `Size` or `Visible`, may move the layout, so it is
        /// re-raised as a `Margins` change.
        /// </summary>
        void Margin_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaisePropertyChanged(nameofMargins);
        }
        /// <summary>
        /// Offsets come only from visible margins listed before this one. With left margins A (40)
        /// and B (30), B's rectangle starts at x = 40 with width 30. A hidden or unknown margin
        /// gets `Rect.Empty`.
        /// </summary>
        public Rect GetMarginRect(IMargin margin) {
            if(!margin.Visible || !Margins.Contains(margin))
                return Rect.Empty;
            var left = Margins.GetMargin(MarginAlignment.Left, margin);
            var right = Margins.GetMargin(MarginAlignment.Right, margin);
            var top = Margins.GetMargin(MarginAlignment.Top, margin);
            var bottom = Margins.GetMargin(MarginAlignment.Bottom, margin);
            var width = ViewPortWidth - left - right;
            var height = ViewPortHeight - top - bottom;
            if(width <= 0 || height <= 0)
                return Rect.Empty;
            switch(margin.Alignment) {
                case MarginAlignment.Left: return new Rect(left, top, margin.Size, height);
                // Right margins are placed back from the right edge; with width 800, an earlier
                // right margin of 20 and a size of 30, x = 750.
                case MarginAlignment.Right: return new Rect(ViewPortWidth - right - margin.Size, top, margin.Size, height);
                case MarginAlignment.Top: return new Rect(left, top, width, margin.Size);
                case MarginAlignment.Bottom: return new Rect(left, ViewPortHeight - bottom - margin.Size, width, margin.Size);
                default: return Rect.Empty;
            }
        }
        public void AddMargin(IMargin margin) {
            margin.PropertyChanged += Margin_PropertyChanged;
            margins.Add(margin);
            RaisePropertyChanged(nameofMargins);
        }
        public void RemoveMargin(IMargin margin) {
            margin.PropertyChanged -= Margin_PropertyChanged;
            // `List.Remove` drops only the first occurrence.
            margins.Remove(margin);
            RaisePropertyChanged(nameofMargins);
        }
        static MarginViewModel() {
            nameofMargins = ExpressionHelper.GetPropertyName<IMarginViewModel, IEnumerable<IMargin>>(x => x.Margins);
        }
    }
}
