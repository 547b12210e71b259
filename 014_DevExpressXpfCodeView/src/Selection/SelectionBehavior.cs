/*
 * Gives a document view mouse selection and a focus-driven caret by wrapping its painter, options
 * and view model in selection-aware objects when attached, and putting the wrapped objects back
 * when detached. Mouse-down starts a selection, extends it, or selects a token or a line depending
 * on Shift and the click count; mouse moves expand the selection and mouse-up ends it. Each mouse
 * handler turns the pointer point into a text offset through the view. Focus changes toggle the
 * caret and redraw, and changes to HasCursor switch the mouse pointer between I-beam and arrow.
 */
using DevExpress.Mvvm.UI;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.CodeView.Documents;
using DevExpress.Xpf.CodeView.View;
using DevExpress.Xpf.CodeView.ViewModel;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Xpf.CodeView.Selection
{
    public class SelectionBehavior: Behavior<DocumentView>
    {
        SelectionPainter painter;
        IDocumentOptions savedOptions;
        /// <summary>
        /// Created once, on first use, around whatever painter the view has at that moment;
        /// OnDetaching hands that inner painter back.
        /// </summary>
        public SelectionPainter Painter { get { return painter ?? (painter = new SelectionPainter(AssociatedObject.Painter)); } }
        /// <summary>
        /// Returns a selection model already present in the view's model chain, otherwise a new
        /// SelectionViewModel wrapping the current model.
        /// </summary>
        public ISelectionViewModel SelectionModel { get { return AssociatedObject.Model.GetDecorated<ISelectionViewModel>() ?? new SelectionViewModel(AssociatedObject.Model); } }
        void SetCursor()
        {
            AssociatedObject.Cursor = SelectionModel.HasCursor ? Cursors.IBeam : Cursors.Arrow;
        }
        void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssociatedObject.Focus();
            var position = e.GetPosition(AssociatedObject);
            int offset = AssociatedObject.GetPosition(position);
            // With Shift held, the selection restarts at its existing start and expands to the
            // clicked offset, so the current selection grows instead of being replaced.
            if(Keyboard.Modifiers.HasFlag(ModifierKeys.Shift)) {
                SelectionModel.StartSelection.TryExecute(SelectionModel.SelectionStart);
                SelectionModel.ExpandSelection.TryExecute(offset);
            } else if(e.ClickCount == 1) {
                SelectionModel.StartSelection.TryExecute(offset);
                // Capture keeps move and up events coming while the button is held outside the
                // view; mouse-up releases it.
                AssociatedObject.CaptureMouse();
            } else if(e.ClickCount == 2) {
                SelectionModel.SelectToken.TryExecute(offset);
            } else if(e.ClickCount == 3) {
                SelectionModel.SelectLine.TryExecute(offset);
            }
            // A click count of four or more matches no branch but is still marked handled.
            e.Handled = true;
        }
        void AssociatedObject_MouseMove(object sender, MouseEventArgs e)
        {
            var position = e.GetPosition(AssociatedObject);
            int offset = AssociatedObject.GetPosition(position);
            // Runs on every mouse move, and nothing here checks the button state.
            SelectionModel.ExpandSelection.TryExecute(offset);
        }
        void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var position = e.GetPosition(AssociatedObject);
            int offset = AssociatedObject.GetPosition(position);
            SelectionModel.EndSelection.TryExecute(offset);
            AssociatedObject.ReleaseMouseCapture();
        }
        void AssociatedObject_GotFocus(object sender, RoutedEventArgs e)
        {
            SelectionModel.ShowCursor = true;
            AssociatedObject.InvalidateVisual();
            e.Handled = true;
        }
        void AssociatedObject_LostFocus(object sender, RoutedEventArgs e)
        {
            SelectionModel.ShowCursor = false;
            AssociatedObject.InvalidateVisual();
            e.Handled = true;
        }
        void SelectionModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if(e.PropertyName == SelectionViewModel.nameofHasCursor) SetCursor();
        }
        protected override void OnAttached()
        {
            base.OnAttached();
            // Lets the view take the keyboard focus that mouse-down asks for.
            AssociatedObject.Focusable = true;
            savedOptions = AssociatedObject.Options;
            // Only the format map is carried into the new options, wrapped in a SelectionColorMap;
            // the saved options object comes back on detach.
            AssociatedObject.Options = new DocumentViewOptions { FormatMap = new SelectionColorMap(savedOptions.FormatMap) };
            AssociatedObject.Painter = Painter;
            AssociatedObject.Model = SelectionModel;
            SelectionModel.PropertyChanged += SelectionModel_PropertyChanged;
            SetCursor();
            AssociatedObject.MouseLeftButtonDown += AssociatedObject_MouseLeftButtonDown;
            AssociatedObject.MouseLeftButtonUp += AssociatedObject_MouseLeftButtonUp;
            AssociatedObject.MouseMove += AssociatedObject_MouseMove;
            AssociatedObject.GotKeyboardFocus += AssociatedObject_GotFocus;
            AssociatedObject.LostKeyboardFocus += AssociatedObject_LostFocus;
        }
        protected override void OnDetaching()
        {
            AssociatedObject.Options = savedOptions;
            SelectionModel.PropertyChanged -= SelectionModel_PropertyChanged;
            // Each replaced piece is set back to the object it wrapped, undoing OnAttached.
            AssociatedObject.Model = SelectionModel.DecoratedModel;
            AssociatedObject.Painter = Painter.DecoratedPainter;
            AssociatedObject.MouseLeftButtonDown -= AssociatedObject_MouseLeftButtonDown;
            AssociatedObject.MouseLeftButtonUp -= AssociatedObject_MouseLeftButtonUp;
            AssociatedObject.MouseMove -= AssociatedObject_MouseMove;
            AssociatedObject.GotKeyboardFocus -= AssociatedObject_GotFocus;
            AssociatedObject.LostKeyboardFocus -= AssociatedObject_LostFocus;
            base.OnDetaching();
        }
    }
}
