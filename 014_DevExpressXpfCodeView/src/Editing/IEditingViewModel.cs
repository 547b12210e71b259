using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Xpf.CodeView.Selection;

namespace DevExpress.Xpf.CodeView.Editing {
    /// <summary>
    /// A selection view model that also edits the document: input, deletion, clipboard, undo and
    /// the input mode.
    /// </summary>
    public interface IEditingViewModel : ISelectionViewModel {
        IEditableDocument EditableDocument { get; set; }
        ChangeProcessor ChangeProcessor { get; }
        UndoManager UndoManager { get; }
        ICommand Tab { get; }
        ICommand<string> Input { get; }
        ICommand CutToClipboard { get; }
        ICommand InsertFromClipboard { get; }
        ICommand DeleteBeforeCursor { get; }
        ICommand DeleteAfterCursor { get; }
        ICommand Undo { get; }
        ICommand Redo { get; }
        ICommand ChangeInputMode { get; }
        InputMode InputMode { get; set; }
        InputMode ActiveInputMode { get; }
        Span DeleteSelectedText();
        void UpdateFormat();
    }
}
