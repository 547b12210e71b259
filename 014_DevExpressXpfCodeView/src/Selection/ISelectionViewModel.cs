/*
 * Declares a view model that keeps a cursor and a selection over the document, with commands that
 * move the one and extend the other. As a document view model decorator, an implementation wraps
 * another document view model. The selection can be set as two offsets, as a Span, through
 * SetSelectionBounds or through the SetSelection command. Most commands take no argument; the rest
 * take an int or a Span.
 */
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Xpf.CodeView.ViewModel;

namespace DevExpress.Xpf.CodeView.Selection {
    /// <summary>
    /// A document view model with a cursor and a selection, and the commands that move and
    /// extend them.
    /// </summary>
    public interface ISelectionViewModel : IDocumentViewModelDecorator {
        bool HasCursor { get; set; }
        bool ShowCursor { get; set; }
        int SelectionStart { get; set; }
        int SelectionEnd { get; set; }
        int CursorPosition { get; set; }
        Span Selection { get; set; }
        CursorKind CursorKind { get; set; }
        void SetSelectionBounds(int start, int end);
        ICommand ResetSelection { get; }
        ICommand SelectAll { get; }
        ICommand<Span> SetSelection { get; }
        ICommand<int> StartSelection { get; }
        ICommand<int> ExpandSelection { get; }
        ICommand<int> EndSelection { get; }
        /// <summary>
        /// Takes the range to copy as its argument, whereas CopySelectedText below takes none.
        /// </summary>
        ICommand<Span> CopyToClipboard { get; }
        ICommand<int> SetCursorPosition { get; }
        ICommand CopySelectedText { get; }
        ICommand<int> SelectToken { get; }
        ICommand<int> SelectLine { get; }
        ICommand MoveCursorLeft { get; }
        ICommand MoveCursorRight { get; }
        ICommand MoveCursorDown { get; }
        ICommand MoveCursorUp { get; }
        ICommand MoveCursorToLineStart { get; }
        ICommand MoveCursorToLineEnd { get; }
        ICommand MoveCursorToNextToken { get; }
        ICommand MoveCursorToPrevToken { get; }
        ICommand MoveCursorToDocumentStart { get; }
        ICommand MoveCursorToDocumentEnd { get; }
        ICommand MoveCursorPageUp { get; }
        ICommand MoveCursorPageDown { get; }
        ICommand MoveCursorToPageStart { get; }
        ICommand MoveCursorToPageEnd { get; }
        /// <summary>
        /// Each ExpandSelection command below names the same target as the MoveCursor command with
        /// the same suffix above.
        /// </summary>
        ICommand ExpandSelectionLeft { get; }
        ICommand ExpandSelectionRight { get; }
        ICommand ExpandSelectionUp { get; }
        ICommand ExpandSelectionDown { get; }
        ICommand ExpandSelectionLineStart { get; }
        ICommand ExpandSelectionLineEnd { get; }
        ICommand ExpandSelectionNextToken { get; }
        ICommand ExpandSelectionPrevToken { get; }
        ICommand ExpandSelectionDocumentStart { get; }
        ICommand ExpandSelectionDocumentEnd { get; }
        ICommand ExpandSelectionPageUp { get; }
        ICommand ExpandSelectionPageDown { get; }
        ICommand ExpandSelectionPageStart { get; }
        ICommand ExpandSelectionPageEnd { get; }
    }
}
