using System;
using DevExpress.Xpf.CodeView.ViewModel;

namespace DevExpress.Xpf.CodeView.Editing {
    /// <summary>
    /// A document that can be changed, with its undo history, and reformatted in the background.
    /// </summary>
    public interface IEditableDocument : IDocument {
        ChangeProcessor ChangeProcessor { get; }
        UndoManager UndoManager { get; }
        object SyncObj { get; }
        void CancelUpdateFormat();
        void UpdateFormat(IDocumentViewModel model);
        event EventHandler<FormatUpdatedEventArgs> FormatUpdated;
    }
}
