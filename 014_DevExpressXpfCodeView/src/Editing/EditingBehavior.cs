/*
 * Adds text editing on top of selection: attaching wraps the view's model in an editing model and
 * sends typed text to its Input command, and detaching unwraps it.
 */
using DevExpress.Xpf.CodeView.Documents;
using DevExpress.Xpf.CodeView.View;
using DevExpress.Xpf.CodeView.ViewModel;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Xpf.CodeView.Editing
{
    public class EditingBehavior: Selection.SelectionBehavior
    {
        public IEditingViewModel EditingModel { get { return AssociatedObject.Model.GetDecorated<IEditingViewModel>() ?? new EditingViewModel(AssociatedObject.Model); } }
        public IEditableDocument Document { get { return EditingModel.EditableDocument; } }
        void AssociatedObject_TextInput(object sender, TextCompositionEventArgs e)
        {
            EditingModel.Input.TryExecute(e.Text);
        }
        protected override void OnAttached()
        {
            // The base runs first, so the editing model wraps the selection model the base has
            // just installed.
            base.OnAttached();
            AssociatedObject.Model = EditingModel;
            AssociatedObject.TextInput += AssociatedObject_TextInput;
        }
        protected override void OnDetaching()
        {
            AssociatedObject.TextInput -= AssociatedObject_TextInput;
            // The inner model is put back before the base detaches, so the base then removes its
            // own layer, in reverse order.
            AssociatedObject.Model = EditingModel.DecoratedModel;
            base.OnDetaching();
        }
    }
}
