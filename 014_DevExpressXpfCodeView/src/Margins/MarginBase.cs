/*
 * Provides the common base for margins, and a behavior base that installs the margin view model
 * and margin painter on a `DocumentView`. A margin has an alignment, a size and a visibility, and
 * the last two raise change notifications. The behavior wraps the view's model and painter only
 * when they are not already wrapped. It records whether it did so, so that detaching unwraps only
 * what it added.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Media;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.CodeView.View;
using DevExpress.Xpf.CodeView.ViewModel;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.CodeView.Margins {
    /// <summary>
    /// `Size` and `Visible` are stored through `ViewModelBase`, so setting them raises
    /// `PropertyChanged`, which the margin view model listens to for relayout.
    /// </summary>
    public abstract class Margin : ViewModelBase, IMargin {
        public static readonly string nameofSize;
        public static readonly string nameofVisible;
        public abstract string Name { get; }
        public abstract void Render(DrawingContext dc, Size size);
        public Margin(MarginAlignment alignment, double size) {
            Size = size;
            Alignment = alignment;
            // New margins start visible.
            Visible = true;
        }
        public MarginAlignment Alignment { get; private set; }
        public double Size {
            get { return GetProperty(() => Size); }
            set { SetProperty(() => Size, value); }
        }
        public bool Visible {
            get { return GetProperty(() => Visible); }
            set { SetProperty(() => Visible, value); }
        }
        /// <summary>
        /// Resolves the property names once, for comparisons in `PropertyChanged` handlers.
        /// </summary>
        static Margin() {
            nameofSize = ExpressionHelper.GetPropertyName<IMargin, double>(x => x.Size);
            nameofVisible = ExpressionHelper.GetPropertyName<IMargin, bool>(x => x.Visible);
        }
    }

    public abstract class MarginBehaviorBase : Behavior<DocumentView> {
        bool shouldDetachModel;
        bool shouldDetachPainter;
        /// <summary>
        /// Looks the decorator up again on each access, so it reflects the view's current model.
        /// </summary>
        protected IMarginViewModel Model { get { return AssociatedObject.Model.GetDecorated<IMarginViewModel>(); } }
        MarginPainter Painter { get { return AssociatedObject.Painter.GetDecorated<MarginPainter>(); } }
        void AttachToView() {
            // The assignment inside the condition records whether this behavior created the
            // wrapper.
            if((shouldDetachModel = Model == null))
                AssociatedObject.Model = new MarginViewModel(AssociatedObject.Model);
            if((shouldDetachPainter = Painter == null))
                AssociatedObject.Painter = new MarginPainter(AssociatedObject.Painter);
        }
        void DettachFromView() {
            // Restores the inner model only if this behavior installed the wrapper, so a wrapper
            // owned by another behavior stays.
            if(shouldDetachModel)
                AssociatedObject.Model = Model.DecoratedModel;
            if(shouldDetachPainter)
                AssociatedObject.Painter = Painter.DecoratedPainter;
        }
        protected override void OnAttached() {
            base.OnAttached();
            AttachToView();
        }
        protected override void OnDetaching() {
            DettachFromView();
            base.OnDetaching();
        }
    }
}
