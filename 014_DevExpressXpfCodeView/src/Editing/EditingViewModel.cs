/*
 * Adds text editing to a decorated document view model: typing, tab, cut, paste, delete, undo/redo
 * and an insert/replace toggle, each exposed as a command and bound to keys. Every edit runs
 * through DoEdit. DoEdit locks the editable document's SyncObj, cancels any pending reformat,
 * applies the change through ChangeProcessor and UndoManager, and then calls UpdateFormat. A
 * finished reformat comes back through FormatUpdated, which swaps in the new Document while
 * keeping the scroll offsets. A PropertyChanged handler keeps Document and EditableDocument on the
 * same inner document and derives ActiveInputMode and the cursor shape. Cursor and selection
 * members forward to the decorated SelectionViewModel.
 */
namespace DevExpress.Xpf.CodeView.Editing {
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.Native;
    using DevExpress.Xpf.CodeView.Selection;
    using DevExpress.Xpf.CodeView.ViewModel;
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Text;
    using System.Threading;
    using System.Windows;
    using System.Windows.Input;
    /// <summary>
    /// Wraps another document view model and layers editing on top of it, reaching scrolling and
    /// selection through the decorator chain rather than holding them directly.
    /// </summary>
    public class EditingViewModel : DocumentViewModelDecorator, IEditingViewModel {
        /// <summary>
        /// Created on first read of DefaultEditableFormatter and reused for every later wrap of a
        /// plain document into an editable one.
        /// </summary>
        IDocumentFormatter defaultEditableFormatter;
        /// <summary>
        /// Command backing fields, each filled the first time its property getter runs.
        /// </summary>
        ICommand<string> input;
        ICommand insertFromClipboard;
        ICommand cutToClipboard;
        ICommand deleteBeforeCursor;
        ICommand deleteAfterCursor;
        ICommand changeInputMode;
        ICommand undo;
        ICommand redo;
        ICommand tab;
        /// <summary>
        /// Property names taken from expressions on IEditingViewModel; the PropertyChanged handler
        /// matches against them and SetCommandBindings uses them as binding keys.
        /// </summary>
        public static readonly string nameofInputMode = ExpressionHelper.GetPropertyName<IEditingViewModel, InputMode>(x => x.InputMode);
        public static readonly string nameofActiveInputMode = ExpressionHelper.GetPropertyName<IEditingViewModel, InputMode>(x => x.ActiveInputMode);
        public static readonly string nameofTab = ExpressionHelper.GetPropertyName<IEditingViewModel, ICommand>(x => x.Tab);
        public static readonly string nameofCutToClipboard = ExpressionHelper.GetPropertyName<IEditingViewModel, ICommand>(x => x.CutToClipboard);
        public static readonly string nameofInsertFromClipboard = ExpressionHelper.GetPropertyName<IEditingViewModel, ICommand>(x => x.InsertFromClipboard);
        public static readonly string nameofDeleteBeforeCursor = ExpressionHelper.GetPropertyName<IEditingViewModel, ICommand>(x => x.DeleteBeforeCursor);
        public static readonly string nameofDeleteAfterCursor = ExpressionHelper.GetPropertyName<IEditingViewModel, ICommand>(x => x.DeleteAfterCursor);
        public static readonly string nameofUndo = ExpressionHelper.GetPropertyName<IEditingViewModel, ICommand>(x => x.Undo);
        public static readonly string nameofRedo = ExpressionHelper.GetPropertyName<IEditingViewModel, ICommand>(x => x.Redo);
        public static readonly string nameofChangeInputMode = ExpressionHelper.GetPropertyName<IEditingViewModel, ICommand>(x => x.ChangeInputMode);
        public static readonly string nameofEditableDocument = ExpressionHelper.GetPropertyName<IEditingViewModel, IEditableDocument>(x => x.EditableDocument);

        /// <summary>
        /// The handler is attached before the bindings are set up; registering the bindings reads
        /// each command property and so creates the commands.
        /// </summary>
        public EditingViewModel(IDocumentViewModel modelForDecorate) : base(modelForDecorate) {
            PropertyChanged += EditingViewModel_PropertyChanged;
            SetCommandBindings();
        }
        /// <summary>
        /// Each command is built on first access and cached, so the instance registered in
        /// SetCommandBindings is the same one later callers get.
        /// </summary>
        public ICommand Tab { get { return tab ?? (tab = RelayCommandExt.Command(DoTab, CanTab)); } }
        public ICommand<string> Input { get { return input ?? (input = RelayCommandExt.Command<string>(DoInput, CanInput)); } }
        public ICommand CutToClipboard { get { return cutToClipboard ?? (cutToClipboard = RelayCommandExt.Command(DoCutToClipboard, CanCutToClipboard)); } }
        public ICommand DeleteAfterCursor { get { return deleteAfterCursor ?? (deleteAfterCursor = RelayCommandExt.Command(DoDeleteAfterCursor, CanDeleteAfterCursor)); } }
        public ICommand DeleteBeforeCursor { get { return deleteBeforeCursor ?? (deleteBeforeCursor = RelayCommandExt.Command(DoDeleteBeforeCursor, CanDeleteBeforeCursor)); } }
        public ICommand InsertFromClipboard { get { return insertFromClipboard ?? (insertFromClipboard = RelayCommandExt.Command(DoInsertFromClipboard, CanInsertFromClipboard)); } }
        public ICommand Redo { get { return redo ?? (redo = RelayCommandExt.Command(DoRedo, CanRedo)); } }
        public ICommand Undo { get { return undo ?? (undo = RelayCommandExt.Command(DoUndo, CanUndo)); } }
        public IEditableDocument EditableDocument {
            get {
                // With no stored value yet, the getter formats the current Content with a
                // non-cancellable token, wraps the result with the default formatter and stores it
                // through the setter, so the FormatUpdated subscription is made.
                IEditableDocument value = GetProperty(() => EditableDocument);
                if (value == null) {
                    value = EditableDocument = (IEditableDocument)DefaultEditableFormatter.GetDocument(FormatContent(Content, default(CancellationToken)));
                }
                return value;
            }
            set {
                // The FormatUpdated subscription moves from the old document to the new one before
                // the value is stored, so only the current editable document can replace Document.
                IEditableDocument oldValue = GetProperty(() => EditableDocument);
                if (oldValue != null) {
                    oldValue.FormatUpdated -= EditableDocument_FormatUpdated;
                }
                if (value != null) {
                    value.FormatUpdated += EditableDocument_FormatUpdated;
                }
                SetProperty(() => EditableDocument, value);
            }
        }
        public ChangeProcessor ChangeProcessor {
            get {
                // Reading EditableDocument here can itself create the editable document through
                // the getter's lazy path.
                if(EditableDocument == null) {
                    return null;
                }
                return EditableDocument.ChangeProcessor;
            }
        }
        public UndoManager UndoManager {
            get {
                if(EditableDocument == null) {
                    return null;
                }
                return EditableDocument.UndoManager;
            }
        }
        public IDocumentFormatter DefaultEditableFormatter {
            get { return defaultEditableFormatter ?? (defaultEditableFormatter = new DefaultEditableDocumentFormatter()); }
        }
        /// <summary>
        /// May be null when no scrollable model is in the decorator chain; every use below checks
        /// for null first.
        /// </summary>
        IScrollableViewModel ScrollModel { get { return Decorator.GetDecorated<IScrollableViewModel>(); } }
        /// <summary>
        /// Looked up by the concrete SelectionViewModel type; all cursor and selection members in
        /// the region below go through it.
        /// </summary>
        ISelectionViewModel SelectionModel { get { return Decorator.GetDecorated<SelectionViewModel>(); } }

        void EditingViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // A new Document that is not the one the editable document wraps gets rewrapped.
            // Trace: Document set to D1, so EditableDocument becomes wrap(D1); the
            // EditableDocument branch then sees InnerDocument == Document and stops, so the two
            // handlers do not loop.
            if (e.PropertyName == DocumentViewModel.nameofDocument) {
                if (EditableDocument == null || EditableDocument.InnerDocument != Document) {
                    EditableDocument = (IEditableDocument)DefaultEditableFormatter.GetDocument(Document);
                    return;
                }
            }
            if (e.PropertyName == nameofEditableDocument) {
                // The reverse direction: a newly set editable document pushes its inner document
                // into Document.
                if (EditableDocument.InnerDocument != Document) {
                    Document = EditableDocument.InnerDocument;
                    return;
                }
            }
            // ActiveInputMode is computed from the mode, cursor and selection, so a change to any
            // of these re-raises it for bindings.
            if (e.PropertyName == nameofInputMode || e.PropertyName == SelectionViewModel.nameofCursorPosition || e.PropertyName == SelectionViewModel.nameofSelection) {
                RaisePropertiesChanged(nameofActiveInputMode);
                return;
            }
            if (e.PropertyName == nameofActiveInputMode) {
                // Cursor shape follows the effective mode: Insert shows a Line cursor, Replace
                // shows a Bar cursor.
                if (ActiveInputMode == InputMode.Insert) {
                    CursorKind = CursorKind.Line;
                } else if(ActiveInputMode == InputMode.Replace ) {
                    CursorKind = CursorKind.Bar;
                }
                return;
            }            
        }
        void EditableDocument_FormatUpdated(object sender, FormatUpdatedEventArgs e) {
            // Runs under the same SyncObj lock as DoEdit, so a format result cannot replace
            // Document in the middle of an edit. A result whose token was cancelled by a later
            // DoEdit is discarded.
            lock (e.EditableDocument.SyncObj) {
                if (e.Token.IsCancellationRequested) {
                    return;
                }
                // Scroll offsets are cached before the Document swap and reapplied in finally, so
                // the view keeps its position even if the swap or the measure throws.
                double cachedHorizontalOffset = ScrollModel != null ? ScrollModel.HorizontalOffset : 0.0;
                double cachedVerticalOffset = ScrollModel != null ? ScrollModel.VerticalOffset : 0.0;
                try {
                    Document = e.Document;
                    if (ScrollModel != null) {
                        ScrollModel.InvalidateMeasure();
                    }
                } finally {
                    if (ScrollModel != null) {
                        ScrollModel.SetHorizontalOffset.TryExecute(cachedHorizontalOffset);
                        ScrollModel.SetVerticalOffset.TryExecute(cachedVerticalOffset);
                    }
                }
            }
        }
        void SetCommandBindings() {
            // Cut is bound to Ctrl+X and Shift+Delete and paste to Ctrl+V and Shift+Insert; only
            // the Ctrl forms also go into the context menu. Undo is Ctrl+Z and Alt+Backspace, redo
            // is Ctrl+Shift+Z and Ctrl+Y, and Insert toggles the input mode.
            ICommandBindingProvider provider = CommandBindingProvider;
            provider.AddBinding(nameofTab, Tab, Key.Tab);
            provider.AddContextMenuCommand(nameofCutToClipboard, CodeViewLocalizer.GetString(CodeViewStringId.ContextMenu_Cut), CutToClipboard, Key.X, ModifierKeys.Control);
            provider.AddContextMenuCommand(nameofInsertFromClipboard, CodeViewLocalizer.GetString(CodeViewStringId.ContextMenu_Paste), InsertFromClipboard, Key.V, ModifierKeys.Control);
            provider.AddBinding(nameofCutToClipboard, CodeViewLocalizer.GetString(CodeViewStringId.ContextMenu_Cut), CutToClipboard, Key.Delete, ModifierKeys.Shift);
            provider.AddBinding(nameofInsertFromClipboard, CodeViewLocalizer.GetString(CodeViewStringId.ContextMenu_Paste), InsertFromClipboard, Key.Insert, ModifierKeys.Shift);
            provider.AddBinding(nameofDeleteBeforeCursor, DeleteBeforeCursor, Key.Back);
            provider.AddBinding(nameofDeleteBeforeCursor, DeleteBeforeCursor, Key.Back, ModifierKeys.Shift);
            provider.AddBinding(nameofDeleteAfterCursor, DeleteAfterCursor, Key.Delete);
            provider.AddBinding(nameofUndo, Undo, Key.Z, ModifierKeys.Control);
            provider.AddBinding(nameofUndo, Undo, Key.Back, ModifierKeys.Alt);
            provider.AddBinding(nameofRedo, Redo, Key.Z, ModifierKeys.Control | ModifierKeys.Shift);
            provider.AddBinding(nameofRedo, Redo, Key.Y, ModifierKeys.Control);
            provider.AddBinding(nameofChangeInputMode, ChangeInputMode, Key.Insert);
        }
        string PreProcessInput(string text) {
            // Escape and backspace characters map to null, which DoInput ignores; backspace is
            // handled by the DeleteBeforeCursor key binding instead.
            if (text == "\u001B" || text == "\b") {
                return null;
            }
            IDocumentOptions documentOptions = Document.Options;
            // Any return character becomes the document's configured line break.
            if (text.IsReturn()) {
                return documentOptions.LineBreak;
            }
            // With Untabify on, a tab becomes spaces chosen from the cursor's column. For example,
            // a cursor 6 characters past its line's start passes 6 to GetSpacesForSingleTab.
            if (documentOptions.Untabify && text.IsTab()) {
                ILineDescriptor line = Document.CurrentLine(CursorPosition);
                return documentOptions.GetSpacesForSingleTab(CursorPosition - line.Span.Start);
            }
            return text;
        }
        void RestoreCursorSelection() {
            // A negative restored position or an empty restored selection means the undo manager
            // recorded none, so the current value is kept.
            int cursorPosition = UndoManager.RestoredPosition;
            if (cursorPosition >= 0) {
                CursorPosition = cursorPosition;
            }
            Span restoredSelection = UndoManager.RestoredSelection;
            if (!restoredSelection.IsEmpty) {
                SetSelectionBounds(restoredSelection.Start, restoredSelection.End);
            }
        }
        void DoEdit<T>(Action<T> action, T arg) {
            // Wraps every edit. Cancelling the pending format first makes FormatUpdated drop any
            // result computed from pre-edit text.
            lock (EditableDocument.SyncObj) {
                EditableDocument.CancelUpdateFormat();
                try {
                    if (ScrollModel != null) {
                        ScrollModel.InvalidateMeasure();
                    }
                    // Exceptions from the edit are swallowed, and finally always starts a reformat
                    // so the formatted view catches up with whatever part of the edit was applied.
                    action(arg);
                } catch {
                } finally {
                    UpdateFormat();
                }
            }
        }
        void DoTab(object obj) {
            // Tab goes through Input so PreProcessInput's untabify logic applies. The inner DoEdit
            // re-enters the same lock on the same thread, and UpdateFormat then runs twice.
            DoEdit(arg => {
                Input.TryExecute("\t");
            }, obj);
        }
        bool CanTab(object obj) {
            return EditableDocument != null;
        }
        void DoInput(string arg) {
            DoEdit(input => {
                string preProcessedInput = PreProcessInput(input);
                if (string.IsNullOrEmpty(preProcessedInput)) {
                    return;
                }
                // Replace mode overwrites only up to the end of the current line. Example: cursor
                // at 10, line end at 12, input "abc" deletes 2 characters, inserts 3 and moves the
                // cursor to 13. A line break is always inserted, not overwritten.
                if(ActiveInputMode == InputMode.Replace && !preProcessedInput.IsReturn()) {
                    int substitutionLength = Math.Min(Document.CurrentLine(CursorPosition).CursorPositionInTheEnd() - CursorPosition, preProcessedInput.Length);
                    ChangeProcessor.DeleteAfter(CursorPosition, substitutionLength);
                    // NeedMerge set after both the delete and the insert folds them into one undo
                    // step that merges with neighbouring typing.
                    UndoManager.NeedMerge = true;
                    ChangeProcessor.InsertBefore(CursorPosition, preProcessedInput);
                    UndoManager.NeedMerge = true;
                    CursorPosition += preProcessedInput.Length;
                    return;
                }
                // Insert path: any selection is deleted first and the text goes in at the
                // resulting cursor.
                DeleteSelectedText();
                ChangeProcessor.InsertBefore(CursorPosition, preProcessedInput);
                // Captures Selection after the insert but before the cursor moves, and saves it
                // with the undo record.
                Span oldSelection = Selection;
                CursorPosition += preProcessedInput.Length;
                UndoManager.SaveSelection(oldSelection);
                // Line breaks end the merge so each new line starts its own undo step, while
                // ordinary characters keep merging.
                UndoManager.NeedMerge = !preProcessedInput.IsReturn();
            }, arg);
        }
        bool CanInput(string text) {
            return EditableDocument != null;
        }
        void DoCutToClipboard(object obj) {
            DoEdit(o => {
                // The selection is deleted only if the copy command actually ran. Merging is
                // switched off first so the cut is not folded into preceding typing.
                if (CopySelectedText.TryExecute(null)) {
                    UndoManager.NeedMerge = false;
                    DeleteSelectedText();
                }
            }, obj);
        }
        bool CanCutToClipboard(object obj) {
            return EditableDocument != null && CopySelectedText.CanExecute(obj);
        }

        void DoInsertFromClipboard(object obj) {
            DoEdit(o => {
                DeleteSelectedText();
                // Merging is turned off before and after the insert, so a paste is always its own
                // undo step.
                UndoManager.NeedMerge = false;
                string clipboardText = Clipboard.GetText();
                ChangeProcessor.InsertBefore(CursorPosition, clipboardText);
                Span oldSelection = Selection;
                // The cursor advances by the clipboard text length and ends just past the pasted
                // text.
                CursorPosition += clipboardText.Length;
                UndoManager.SaveSelection(oldSelection);
                UndoManager.NeedMerge = false;
            }, obj);
        }
        bool CanInsertFromClipboard(object obj) {
            // Disabled when there is no editable document or the clipboard holds no text.
            return EditableDocument != null && !string.IsNullOrEmpty(Clipboard.GetText());
        }

        void DoDeleteAfterCursor(object obj) {
            DoEdit(o => {
                // A selection takes priority: Delete removes it and nothing after the cursor.
                if (!Selection.IsEmpty) {
                    DeleteSelectedText();
                    return;
                }
                // The deletion length is the distance to Document.GetNextPosition rather than a
                // fixed 1. The cursor does not move because the text after it shifts left.
                int length = Document.GetNextPosition(CursorPosition) - CursorPosition;
                ChangeProcessor.DeleteAfter(CursorPosition, length);
                UndoManager.NeedMerge = true;
            }, obj);
        }
        bool CanDeleteAfterCursor(object obj) {
            if (EditableDocument != null) {
                if (Selection.IsEmpty) {
                    // With no selection, the command is disabled once the cursor reaches the end
                    // of the document.
                    return CursorPosition < Document.Span.End;
                }
                return true;
            }
            return false;
        }
        void DoDeleteBeforeCursor(object obj) {
            DoEdit(o => {
                if (!Selection.IsEmpty) {
                    DeleteSelectedText();
                    return;
                }
                // Deletes back to Document.GetPrevPosition and moves the cursor back by the same
                // length. Example: cursor 5 with previous position 4 deletes 1 character and
                // leaves the cursor at 4.
                int length = CursorPosition - Document.GetPrevPosition(CursorPosition);
                ChangeProcessor.DeleteBefore(CursorPosition, length);
                CursorPosition = CursorPosition - length;
                UndoManager.NeedMerge = true;
            }, obj);
        }
        bool CanDeleteBeforeCursor(object obj) {
            if (EditableDocument != null) {
                // Enabled with a selection to remove or with at least one position before the
                // cursor.
                return !Selection.IsEmpty || CursorPosition > Document.Span.Start;
            }
            return false;
        }

        void DoRedo(object obj) {
            DoEdit(o => {
                // The selection is cleared before replaying, so afterwards only what
                // RestoreCursorSelection applies remains.
                SetSelectionBounds(0, 0);
                UndoManager.Redo();
                RestoreCursorSelection();
            }, obj);
        }
        bool CanRedo(object obj) {
            return EditableDocument != null && UndoManager.CanRedo;
        }
        void DoUndo(object obj) {
            DoEdit(o => {
                SetSelectionBounds(0, 0);
                UndoManager.Undo();
                RestoreCursorSelection();
            }, obj);
        }
        bool CanUndo(object obj) {
            return EditableDocument != null && UndoManager.CanUndo;
        }
        void DoChangeInputMode(object obj) {
            // Flips between Insert and Replace; any other value is left unchanged.
            switch (InputMode) {
                case InputMode.Insert:
                    InputMode = InputMode.Replace;
                    return;
                case InputMode.Replace:
                    InputMode = InputMode.Insert;
                    return;
            }
        }
        bool CanChangeInputMode(object obj) {
            return EditableDocument != null;
        }
        #region selection
        public bool HasCursor {
            get { return SelectionModel.HasCursor; }
            set { SelectionModel.HasCursor = value; }
        }
        public bool ShowCursor {
            get { return SelectionModel.ShowCursor; }
            set { SelectionModel.ShowCursor = value; }
        }
        public int SelectionStart {
            get { return SelectionModel.SelectionStart; }
            set { SelectionModel.SelectionStart = value; }
        }
        public int SelectionEnd {
            get { return SelectionModel.SelectionEnd; }
            set { SelectionModel.SelectionEnd = value; }
        }
        public int CursorPosition {
            get { return SelectionModel.CursorPosition; }
            set { SelectionModel.CursorPosition = value; }
        }
        public Span Selection {
            get { return SelectionModel.Selection; }
            set { SelectionModel.Selection = value; }
        }
        public ICommand ResetSelection { get { return SelectionModel.ResetSelection; } }
        public ICommand SelectAll { get { return SelectionModel.SelectAll; } }
        public ICommand<Span> SetSelection { get { return SelectionModel.SetSelection; } }
        public ICommand<int> StartSelection { get { return SelectionModel.StartSelection; } }
        public ICommand<int> ExpandSelection { get { return SelectionModel.ExpandSelection; } }
        public ICommand<int> EndSelection { get { return SelectionModel.EndSelection; } }
        public ICommand<Span> CopyToClipboard { get { return SelectionModel.CopyToClipboard; } }
        public ICommand<int> SetCursorPosition { get { return SelectionModel.SetCursorPosition; } }
        public ICommand CopySelectedText { get { return SelectionModel.CopySelectedText; } }
        public ICommand<int> SelectToken { get { return SelectionModel.SelectToken; } }
        public ICommand<int> SelectLine { get { return SelectionModel.SelectLine; } }
        public ICommand MoveCursorLeft { get { return SelectionModel.MoveCursorLeft; } }
        public ICommand MoveCursorRight { get { return SelectionModel.MoveCursorRight; } }
        public ICommand MoveCursorDown { get { return SelectionModel.MoveCursorDown; } }
        public ICommand MoveCursorUp { get { return SelectionModel.MoveCursorUp; } }
        public ICommand MoveCursorToLineStart { get { return SelectionModel.MoveCursorToLineStart; } }
        public ICommand MoveCursorToLineEnd { get { return SelectionModel.MoveCursorToLineEnd; } }
        public ICommand MoveCursorToNextToken { get { return SelectionModel.MoveCursorToNextToken; } }
        public ICommand MoveCursorToPrevToken { get { return SelectionModel.MoveCursorToPrevToken; } }
        public ICommand MoveCursorToDocumentStart { get { return SelectionModel.MoveCursorToDocumentStart; } }
        public ICommand MoveCursorToDocumentEnd { get { return SelectionModel.MoveCursorToDocumentEnd; } }
        public ICommand MoveCursorPageUp { get { return SelectionModel.MoveCursorPageUp; } }
        public ICommand MoveCursorPageDown { get { return SelectionModel.MoveCursorPageDown; } }
        public ICommand MoveCursorToPageStart { get { return SelectionModel.MoveCursorToPageStart; } }
        public ICommand MoveCursorToPageEnd { get { return SelectionModel.MoveCursorToPageEnd; } }
        public ICommand ExpandSelectionLeft { get { return SelectionModel.ExpandSelectionLeft; } }
        public ICommand ExpandSelectionRight { get { return SelectionModel.ExpandSelectionRight; } }
        public ICommand ExpandSelectionUp { get { return SelectionModel.ExpandSelectionUp; } }
        public ICommand ExpandSelectionDown { get { return SelectionModel.ExpandSelectionDown; } }
        public ICommand ExpandSelectionLineStart { get { return SelectionModel.ExpandSelectionLineStart; } }
        public ICommand ExpandSelectionLineEnd { get { return SelectionModel.ExpandSelectionLineEnd; } }
        public ICommand ExpandSelectionNextToken { get { return SelectionModel.ExpandSelectionNextToken; } }
        public ICommand ExpandSelectionPrevToken { get { return SelectionModel.ExpandSelectionPrevToken; } }
        public ICommand ExpandSelectionDocumentStart { get { return SelectionModel.ExpandSelectionDocumentStart; } }
        public ICommand ExpandSelectionDocumentEnd { get { return SelectionModel.ExpandSelectionDocumentEnd; } }
        public ICommand ExpandSelectionPageUp { get { return SelectionModel.ExpandSelectionPageUp; } }
        public ICommand ExpandSelectionPageDown { get { return SelectionModel.ExpandSelectionPageDown; } }
        public ICommand ExpandSelectionPageStart { get { return SelectionModel.ExpandSelectionPageStart; } }
        public ICommand ExpandSelectionPageEnd { get { return SelectionModel.ExpandSelectionPageEnd; } }
        
        /// <summary>
        /// The mode the user picked; ActiveInputMode is what editing actually uses.
        /// </summary>
        public InputMode InputMode { get { return GetProperty(() => InputMode); } set { SetProperty(() => InputMode, value); } }        
        public InputMode ActiveInputMode {
            get {
                // Replace takes effect only with no selection, a loaded document and the cursor
                // not at the end of a line. Otherwise typing inserts, so overwriting never
                // consumes a line break or a selection.
                if(Selection.IsEmpty && Document != null && !Document.IsCursorInTheEndOfLine(CursorPosition)) {
                    return InputMode;
                } else {
                    return InputMode.Insert;
                }
            }
        }
        public ICommand ChangeInputMode { get { return changeInputMode ?? (changeInputMode = RelayCommandExt.Command(DoChangeInputMode, CanChangeInputMode)); } }
        public CursorKind CursorKind {
            get { return SelectionModel.CursorKind; }
            set { SelectionModel.CursorKind = value; }
        }
        public void SetSelectionBounds(int start, int end) {
            SelectionModel.SetSelectionBounds(start, end);
        }
        #endregion
        public Span DeleteSelectedText() {
            // An empty selection is returned as is and nothing is changed.
            Span selection = Selection;
            if (selection.IsEmpty) {
                return Selection;
            }
            selection = Selection;
            // The deletion direction follows where the cursor sits: at the selection start it
            // deletes forward, at the end it deletes backward over the same length.
            if (CursorPosition == Selection.Start) {
                ChangeProcessor.DeleteAfter(Selection.Start, Selection.Length);
            }
            if (CursorPosition == Selection.End) {
                ChangeProcessor.DeleteBefore(Selection.End, Selection.Length);
            }
            // The pre-delete span is saved for undo, then the selection collapses and the cursor
            // moves to its start. The returned span is the one that was removed.
            UndoManager.SaveSelection(selection);
            Selection = new Span(selection.Start, 0);
            CursorPosition = selection.Start;
            UndoManager.NeedMerge = true;
            return selection;
        }
        public void UpdateFormat() {
            // Asks the editable document to reformat; the result comes back asynchronously through
            // EditableDocument_FormatUpdated.
            EditableDocument.UpdateFormat(this);
        }
    }
}
