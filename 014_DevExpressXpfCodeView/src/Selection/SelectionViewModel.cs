/*
 * Adds a text cursor, a selection range and keyboard navigation to a wrapped document view model.
 * The class forwards document access to the model it decorates and stores SelectionStart,
 * SelectionEnd and CursorPosition as observable properties. It listens to its own PropertyChanged
 * event to keep them consistent: moving SelectionEnd drags the cursor along, a cursor that leaves
 * the selection bounds clears the selection, and each cursor move asks an optional scrollable
 * model to bring the cursor into view. Two flags switch off these reactions during multi-step
 * updates. Every command is built lazily and bound to a key gesture or context-menu entry when the
 * object is constructed.
 */
namespace DevExpress.Xpf.CodeView.Selection {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using DevExpress.CodeParser;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.Native;
    using DevExpress.Mvvm.POCO;
    using DevExpress.Xpf.CodeView.ViewModel;
    using Key = System.Windows.Input.Key;

    /// <summary>
    /// Each keyboard and mouse action is an ICommand whose Do method changes the cursor or the
    /// selection properties. The PropertyChanged handler then applies the follow-up rules, so
    /// command bodies stay short.
    /// </summary>
    public class SelectionViewModel : DocumentViewModelDecorator, ISelectionViewModel {
        /// <summary>
        /// True between StartSelection and EndSelection. ExpandSelection and EndSelection can
        /// execute only while it is set, which gives the press, drag and release order.
        /// </summary>
        bool selecting = false;
        /// <summary>
        /// Column of the cursor, measured from the start of its line. Vertical and page moves reuse
        /// it, so the cursor keeps its column when it passes through shorter lines.
        /// </summary>
        int lastCursorOffset;
        /// <summary>
        /// When false, a change to SelectionEnd or Selection leaves CursorPosition where it is.
        /// Code that clears or rebuilds the selection sets it to false inside try/finally.
        /// </summary>
        bool shouldResetCursorPosition = true;
        /// <summary>
        /// When false, a cursor move does not update lastCursorOffset. Vertical moves use this so
        /// the remembered column survives a clamp to a short line's end.
        /// </summary>
        bool shouldResetCursorOffset = true;

        /// <summary>
        /// Wires the handler before anything else, so the first property change is already seen.
        /// HasCursor is set to true before any command runs, because the CursorPosition setter
        /// ignores writes while HasCursor is false.
        /// </summary>
        public SelectionViewModel(IDocumentViewModel modelForDecorate) : base(modelForDecorate) {
            this.PropertyChanged += SelectionViewModel_PropertyChanged;
            HasCursor = true;
            SetCommandBindings();
        }

        /// <summary>
        /// Looked up on every access through the decorator chain. It can be null when no scrollable
        /// model is in the chain, so the handler and every page command check for null before use.
        /// </summary>
        IScrollableViewModel ScrollModel {
            get { return Decorator.GetDecorated<IScrollableViewModel>(); }
        }
        /// <summary>
        /// The handler receives this object's own notifications. Raising Selection from inside it
        /// re-enters the handler with the Selection name, so one change to SelectionEnd can run
        /// both the Selection and the SelectionEnd branches.
        /// </summary>
        void SelectionViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // A change to the start bound changes the derived Selection span, so bound listeners
            // are told. The cursor is not moved here, which keeps an anchor change from dragging
            // the cursor.
            if(e.PropertyName == nameofSelectionStart) {
                RaisePropertyChanged(nameofSelection);
                return;
            }
            if(e.PropertyName == nameofSelectionEnd) {
                RaisePropertyChanged(nameofSelection);
                // SelectionEnd is the moving end of the selection, so the cursor follows it. The
                // flag lets DoResetSelection, DoStartSelection and SetSelectionBounds change
                // bounds without moving the cursor.
                if(shouldResetCursorPosition)
                    CursorPosition = SelectionEnd;
                return;
            }
            // Selection is also raised by the two bound branches. After either bound changes, a
            // cursor that falls outside the new span is pulled to SelectionEnd, unless the flag is
            // cleared.
            if(e.PropertyName == nameofSelection) {
                if(shouldResetCursorPosition && !Selection.Contains(CursorPosition))
                    CursorPosition = SelectionEnd;
                return;
            }
            // Runs after the setter has stored the cursor. Selection code usually moves the cursor
            // to one of the two bounds, which keeps the selection alive; any other cursor position
            // means a plain move, and the selection is dropped.
            if(e.PropertyName == nameofCursorPosition) {
                if(CursorPosition != SelectionStart && CursorPosition != SelectionEnd)
                    ResetSelection.TryExecute(null);
                // Example: the line starts at 40 and the cursor is at 52, so the offset becomes
                // 12. Vertical and page moves clear the flag and keep the previous offset instead.
                if(shouldResetCursorOffset)
                    lastCursorOffset = CursorPosition - Document.Lines.CurrentLine(CursorPosition).Span.Start;
                // Scrolls after every cursor change, including changes made by commands and by the
                // setters, so keyboard moves never leave the cursor off-screen when a scroll model
                // exists.
                if(ScrollModel != null)
                    ScrollModel.MakeVisible.TryExecute(CursorPosition);
            }
        }

        /// <summary>
        /// Registers every command under its property name with its key gesture. Plain keys move
        /// the cursor, Shift extends the selection, and Control jumps by token, to the document
        /// ends or to the page edges.
        /// </summary>
        void SetCommandBindings() {
            ICommandBindingProvider commandBindingProvider = CommandBindingProvider;
            // Select All and Copy also appear as context-menu items, with captions from the
            // localizer, as well as keeping their Control+A and Control+C shortcuts.
            commandBindingProvider.AddContextMenuCommand(nameofSelectAll, CodeViewLocalizer.GetString(CodeViewStringId.ContextMenu_SelectAll), SelectAll, Key.A, ModifierKeys.Control);
            commandBindingProvider.AddContextMenuCommand(nameofCopySelectedText, CodeViewLocalizer.GetString(CodeViewStringId.ContextMenu_Copy), CopySelectedText, Key.C, ModifierKeys.Control);
            // A second gesture for the same copy command: Control+Insert copies just like
            // Control+C.
            commandBindingProvider.AddBinding(nameofCopySelectedText, CopySelectedText, Key.Insert, ModifierKeys.Control);
            // Escape clears the selection and leaves the cursor where it is.
            commandBindingProvider.AddBinding(nameofResetSelection, ResetSelection, Key.Escape);

            commandBindingProvider.AddBinding(nameofMoveCursorLeft, MoveCursorLeft, Key.Left);
            commandBindingProvider.AddBinding(nameofMoveCursorRight, MoveCursorRight, Key.Right);
            commandBindingProvider.AddBinding(nameofMoveCursorDown, MoveCursorDown, Key.Down);
            commandBindingProvider.AddBinding(nameofMoveCursorUp, MoveCursorUp, Key.Up);
            commandBindingProvider.AddBinding(nameofMoveCursorToLineStart, MoveCursorToLineStart, Key.Home);
            commandBindingProvider.AddBinding(nameofMoveCursorToLineEnd, MoveCursorToLineEnd, Key.End);
            commandBindingProvider.AddBinding(nameofMoveCursorToPrevToken, MoveCursorToPrevToken, Key.Left, ModifierKeys.Control);
            commandBindingProvider.AddBinding(nameofMoveCursorToNextToken, MoveCursorToNextToken, Key.Right, ModifierKeys.Control);
            commandBindingProvider.AddBinding(nameofMoveCursorToDocumentStart, MoveCursorToDocumentStart, Key.Home, ModifierKeys.Control);
            commandBindingProvider.AddBinding(nameofMoveCursorToDocumentEnd, MoveCursorToDocumentEnd, Key.End, ModifierKeys.Control);
            // Key.Prior and Key.Next are the Page Up and Page Down keys.
            commandBindingProvider.AddBinding(nameofMoveCursorPageUp, MoveCursorPageUp, Key.Prior);
            commandBindingProvider.AddBinding(nameofMoveCursorPageDown, MoveCursorPageDown, Key.Next);
            commandBindingProvider.AddBinding(nameofMoveCursorToPageStart, MoveCursorToPageStart, Key.Prior, ModifierKeys.Control);
            commandBindingProvider.AddBinding(nameofMoveCursorToPageEnd, MoveCursorToPageEnd, Key.Next, ModifierKeys.Control);

            // Each Shift gesture mirrors a plain movement gesture above and runs the same
            // movement, then rebuilds the selection from a fixed anchor.
            commandBindingProvider.AddBinding(nameofExpandSelectionLeft, ExpandSelectionLeft, Key.Left, ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionRight, ExpandSelectionRight, Key.Right, ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionUp, ExpandSelectionUp, Key.Up, ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionDown, ExpandSelectionDown, Key.Down, ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionLineStart, ExpandSelectionLineStart, Key.Home, ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionLineEnd, ExpandSelectionLineEnd, Key.End, ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionPrevToken, ExpandSelectionPrevToken, Key.Left, ModifierKeys.Control | ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionNextToken, ExpandSelectionNextToken, Key.Right, ModifierKeys.Control | ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionDocumentStart, ExpandSelectionDocumentStart, Key.Home, ModifierKeys.Control | ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionDocumentEnd, ExpandSelectionDocumentEnd, Key.End, ModifierKeys.Control | ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionPageUp, ExpandSelectionPageUp, Key.Prior, ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionPageDown, ExpandSelectionPageDown, Key.Next, ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionPageStart, ExpandSelectionPageStart, Key.Prior, ModifierKeys.Control | ModifierKeys.Shift);
            commandBindingProvider.AddBinding(nameofExpandSelectionPageEnd, ExpandSelectionPageEnd, Key.Next, ModifierKeys.Control | ModifierKeys.Shift);
        }

        /// <summary>
        /// Member names taken from ISelectionViewModel by an expression, so a rename of an
        /// interface member carries over. They serve both as command binding keys and as the
        /// property names compared in the PropertyChanged handler.
        /// </summary>
        public static readonly string nameofSelectAll = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.SelectAll);
        public static readonly string nameofCopySelectedText = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.CopySelectedText);
        public static readonly string nameofResetSelection = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ResetSelection);
        public static readonly string nameofMoveCursorLeft = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorLeft);
        public static readonly string nameofMoveCursorRight = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorRight);
        public static readonly string nameofMoveCursorDown = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorDown);
        public static readonly string nameofMoveCursorUp = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorUp);
        public static readonly string nameofMoveCursorToLineStart = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorToLineStart);
        public static readonly string nameofMoveCursorToLineEnd = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorToLineEnd);
        public static readonly string nameofMoveCursorToPrevToken = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorToPrevToken);
        public static readonly string nameofMoveCursorToNextToken = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorToNextToken);
        public static readonly string nameofMoveCursorToDocumentStart = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorToDocumentStart);
        public static readonly string nameofMoveCursorToDocumentEnd = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorToDocumentEnd);
        public static readonly string nameofMoveCursorPageUp = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorPageUp);
        public static readonly string nameofMoveCursorPageDown = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorPageDown);
        public static readonly string nameofMoveCursorToPageStart = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorToPageStart);
        public static readonly string nameofMoveCursorToPageEnd = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.MoveCursorToPageEnd);
        public static readonly string nameofExpandSelectionLeft = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionLeft);
        public static readonly string nameofExpandSelectionRight = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionRight);
        public static readonly string nameofExpandSelectionUp = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionUp);
        public static readonly string nameofExpandSelectionDown = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionDown);
        public static readonly string nameofExpandSelectionLineStart = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionLineStart);
        public static readonly string nameofExpandSelectionLineEnd = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionLineEnd);
        public static readonly string nameofExpandSelectionPrevToken = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionPrevToken);
        public static readonly string nameofExpandSelectionNextToken = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionNextToken);
        public static readonly string nameofExpandSelectionDocumentStart = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionDocumentStart);
        public static readonly string nameofExpandSelectionDocumentEnd = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionDocumentEnd);
        public static readonly string nameofExpandSelectionPageUp = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionPageUp);
        public static readonly string nameofExpandSelectionPageDown = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionPageDown);
        public static readonly string nameofExpandSelectionPageStart = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionPageStart);
        public static readonly string nameofExpandSelectionPageEnd = ExpressionHelper.GetPropertyName<ISelectionViewModel, ICommand>(x => x.ExpandSelectionPageEnd);


        /// <summary>
        /// Property names compared against PropertyChangedEventArgs.PropertyName. Selection is a
        /// derived property, so its name is raised by hand.
        /// </summary>
        public static readonly string nameofHasCursor = ExpressionHelper.GetPropertyName<ISelectionViewModel, bool>(x => x.HasCursor);
        public static readonly string nameofSelectionStart = ExpressionHelper.GetPropertyName<ISelectionViewModel, int>(x => x.SelectionStart);
        public static readonly string nameofSelectionEnd = ExpressionHelper.GetPropertyName<ISelectionViewModel, int>(x => x.SelectionEnd);
        public static readonly string nameofSelection = ExpressionHelper.GetPropertyName<ISelectionViewModel, Span>(x => x.Selection);
        public static readonly string nameofCursorPosition = ExpressionHelper.GetPropertyName<ISelectionViewModel, int>(x => x.CursorPosition);
        public static readonly string nameofCursorKind = ExpressionHelper.GetPropertyName<ISelectionViewModel, CursorKind>(x => x.CursorKind);

        /// <summary>
        /// Backing fields for the lazily created commands. Each getter creates its command once
        /// with ??= style code and returns the same instance afterwards.
        /// </summary>
        ICommand resetSelection;
        ICommand selectAll;

        /// <summary>
        /// Commands that take a document position or span. Views call these for mouse actions and
        /// programmatic selection; no key gesture is bound to them.
        /// </summary>
        ICommand<int> startSelection;
        ICommand<int> expandSelection;
        ICommand<int> endSelection;
        ICommand<Span> setSelection;
        ICommand<Span> copyToClipboard;
        ICommand<int> setCursorPosition;
        ICommand<int> selectToken;
        ICommand<int> selectLine;

        ICommand copySelectedText;
        ICommand moveCursorLeft;
        ICommand moveCursorRight;
        ICommand moveCursorDown;
        ICommand moveCursorUp;
        ICommand moveCursorToLineStart;
        ICommand moveCursorToLineEnd;
        ICommand expandSelectionLeft;
        ICommand expandSelectionRight;
        ICommand expandSelectionUp;
        ICommand expandSelectionDown;
        ICommand expandSelectionLineStart;
        ICommand expandSelectionLineEnd;
        ICommand moveCursorToNextToken;
        ICommand moveCursorToPrevToken;
        ICommand expandSelectionNextToken;
        ICommand expandSelectionPrevToken;
        ICommand moveCursorToDocumentStart;
        ICommand moveCursorToDocumentEnd;
        ICommand expandSelectionDocumentStart;
        ICommand expandSelectionDocumentEnd;
        ICommand moveCursorPageUp;
        ICommand moveCursorPageDown;
        ICommand moveCursorToPageStart;
        ICommand moveCursorToPageEnd;
        ICommand expandSelectionPageUp;
        ICommand expandSelectionPageDown;
        ICommand expandSelectionPageStart;
        ICommand expandSelectionPageEnd;

        /// <summary>
        /// Copies any given span, not just the current selection. CopySelectedText forwards the
        /// current Selection to it.
        /// </summary>
        public ICommand<Span> CopyToClipboard {
            get {
                return copyToClipboard ?? (copyToClipboard = RelayCommandExt.Command<Span>(
                        DoCopyToClipboard,
                        CanCopyToClipboard,
                        false
                    ));
            }
        }
        /// <summary>
        /// Text is read from the document's formatted lines for the span and placed on the WPF
        /// clipboard as Unicode text.
        /// </summary>
        void DoCopyToClipboard(Span span) {
            string text = Document.Lines.GetText(span);
            Clipboard.SetData(DataFormats.UnicodeText, text);
        }
        /// <summary>
        /// An empty span copies nothing, so Copy is disabled when no text is selected.
        /// </summary>
        bool CanCopyToClipboard(Span span) {
            return !span.IsEmpty;
        }

        /// <summary>
        /// Collapses the selection to 0..0 without moving the cursor. Many movement commands call
        /// it first so a plain move drops any selection.
        /// </summary>
        public ICommand ResetSelection {
            get {
                return resetSelection ?? (resetSelection = RelayCommandExt.Command(
                         DoResetSelection,
                         CanResetSelection,
                         false
                     ));
            }
        }

        /// <summary>
        /// The try/finally restores the flag even when a setter throws. A flag left false would
        /// stop the cursor from ever following SelectionEnd again.
        /// </summary>
        void DoResetSelection(object arg) {
            try {
                // Zeroing SelectionEnd would otherwise pull the cursor to position 0 through the
                // handler.
                this.shouldResetCursorPosition = false;
                SelectionStart = 0;
                SelectionEnd = 0;
            }
            finally {
                this.shouldResetCursorPosition = true;
            }
        }
        /// <summary>
        /// An empty selection has nothing to clear. Callers that invoke this command through
        /// TryExecute therefore do nothing when the selection is already empty.
        /// </summary>
        bool CanResetSelection(object arg) {
            return !Selection.IsEmpty;
        }

        /// <summary>
        /// Bound to Control+A and the context menu; selects the whole document span.
        /// </summary>
        public ICommand SelectAll {
            get {
                return selectAll ?? (selectAll = RelayCommandExt.Command(
                         DoSelectAll,
                         CanSelectAll,
                         false
                     ));
            }
        }

        /// <summary>
        /// The cursor is placed at the end of the document. The CursorPosition handler keeps the
        /// new selection, because the cursor now equals SelectionEnd.
        /// </summary>
        void DoSelectAll(object arg) {
            if(SetSelection.TryExecute(Document.Span))
                CursorPosition = SelectionEnd;
        }
        /// <summary>
        /// Both the document check and SetSelection's own check must pass.
        /// </summary>
        bool CanSelectAll(object arg) {
            return Document != null && SetSelection.CanExecute(Document.Span);
        }

        public ICommand<Span> SetSelection {
            get {
                return setSelection ?? (setSelection = RelayCommandExt.Command<Span>(
                         DoSetSelection,
                         CanSetSelection,
                         false
                     ));
            }
        }
        /// <summary>
        /// Start is stored first, then End. The End change is what moves the cursor, so the cursor
        /// finishes at span.End.
        /// </summary>
        void DoSetSelection(Span span) {
            this.SelectionStart = span.Start;
            this.SelectionEnd = span.End;
        }
        bool CanSetSelection(Span arg) {
            return Document != null;
        }

        /// <summary>
        /// First step of a mouse-style selection: StartSelection at the press position,
        /// ExpandSelection while dragging, EndSelection at release.
        /// </summary>
        public ICommand<int> StartSelection {
            get {
                return startSelection ?? (startSelection = RelayCommandExt.Command<int>(
                         DoStartSelection,
                         CanStartSelection,
                         false
                     ));
            }
        }
        /// <summary>
        /// The selection is collapsed to pos with cursor updates off. The cursor is then set
        /// directly to pos, which equals both bounds, so the handler keeps the new empty selection.
        /// </summary>
        void DoStartSelection(int pos) {
            selecting = true;
            try {
                this.shouldResetCursorPosition = false;
                Selection = Span.FromBounds(pos, pos);
            }
            finally {
                this.shouldResetCursorPosition = true;
            }
            CursorPosition = pos;
        }
        /// <summary>
        /// The position must lie inside the document span, as tested by Span.Contains.
        /// </summary>
        bool CanStartSelection(int pos) {
            return Document != null && Document.Span.Contains(pos);
        }

        public ICommand<int> ExpandSelection {
            get {
                return expandSelection ?? (expandSelection = RelayCommandExt.Command<int>(
                           DoExpandSelection,
                           CanExpandSelection,
                           false
                       ));
            }
        }
        /// <summary>
        /// Only the moving end changes; SelectionStart stays at the press position as the anchor,
        /// and the cursor follows SelectionEnd.
        /// </summary>
        void DoExpandSelection(int pos) {
            selecting = true;
            SelectionEnd = pos;
        }
        /// <summary>
        /// Refuses to act unless StartSelection has run and EndSelection has not yet run.
        /// </summary>
        bool CanExpandSelection(int pos) {
            return selecting && Document != null && Document.Span.Contains(pos);
        }

        public ICommand<int> EndSelection {
            get {
                return endSelection ?? (endSelection = RelayCommandExt.Command<int>(
                         DoEndSelection,
                         CanEndSelection,
                         false
                     ));
            }
        }
        /// <summary>
        /// Clears the drag state, then sets the final end, so later ExpandSelection calls are
        /// refused until the next StartSelection.
        /// </summary>
        void DoEndSelection(int pos) {
            selecting = false;
            SelectionEnd = pos;
        }
        bool CanEndSelection(int pos) {
            return selecting && Document != null && Document.Span.Contains(pos);
        }

        /// <summary>
        /// Places the cursor and then clears whatever selection is left. The cursor move alone
        /// keeps the selection when pos happens to equal one of its bounds, so the explicit reset
        /// covers that case.
        /// </summary>
        public ICommand<int> SetCursorPosition {
            get {
                return setCursorPosition ?? (setCursorPosition = RelayCommandExt.Command<int>(
                         DoSetCursorPosition,
                         CanSetCursorPosition,
                         false
                     ));
            }
        }
        void DoSetCursorPosition(int pos) {
            CursorPosition = pos;
            ResetSelection.TryExecute(null);
        }
        /// <summary>
        /// Unlike the selection commands, this command does not check that pos lies inside the
        /// document span; the CursorPosition setter maps the value through GetCloserPositionInSpan.
        /// </summary>
        bool CanSetCursorPosition(int pos) {
            return HasCursor && Document != null;
        }

        public ICommand<int> SelectToken {
            get {
                return selectToken ?? (selectToken = RelayCommandExt.Command<int>(
                         DoSelectToken,
                         CanSelectToken,
                         false
                     ));
            }
        }
        /// <summary>
        /// The document yields the line and the span descriptor at pos; the span descriptor's range
        /// becomes the selection. After SetSelectionBounds the cursor sits at the span's end.
        /// </summary>
        void DoSelectToken(int pos) {
            ILineDescriptor line;
            ISpanDescriptor span;
            Document.GetValidDescriptors(pos, out line, out span);
            SetSelectionBounds(span.Span.Start, span.Span.End);
        }
        bool CanSelectToken(int pos) {
            return HasCursor && Document != null && Document.Span.Contains(pos);
        }

        public ICommand<int> SelectLine {
            get {
                return selectLine ?? (selectLine = RelayCommandExt.Command<int>(
                         DoSelectLine,
                         CanSelectLine,
                         false
                     ));
            }
        }
        /// <summary>
        /// Selects the line at pos without its line ending.
        /// </summary>
        void DoSelectLine(int pos) {
            ILineDescriptor line;
            ISpanDescriptor span;
            Document.GetValidDescriptors(pos, out line, out span);
            Span span2 = line.GetSpanWithoutEOL();
            // The bounds are passed end first. SelectionStart becomes the line end and
            // SelectionEnd the line start, so the cursor, which follows SelectionEnd, lands at the
            // start of the line.
            SetSelectionBounds(span2.End, span2.Start);
        }
        bool CanSelectLine(int pos) {
            return HasCursor && Document != null && Document.Span.Contains(pos);
        }

        public ICommand CopySelectedText {
            get {
                return copySelectedText ?? (copySelectedText = RelayCommandExt.Command(
                         DoCopySelectedText,
                         CanCopySelectedText,
                         false
                     ));
            }
        }
        /// <summary>
        /// Forwards the live Selection, so the bound Copy gestures always copy what is selected at
        /// that moment.
        /// </summary>
        void DoCopySelectedText(object arg) {
            CopyToClipboard.Execute(Selection);
        }
        bool CanCopySelectedText(object arg) {
            return CopyToClipboard.CanExecute(Selection);
        }

        public ICommand MoveCursorLeft {
            get {
                return moveCursorLeft ?? (moveCursorLeft = RelayCommandExt.Command(
                         DoMoveCursorLeft,
                         CanMoveCursorLeft,
                         false
                     ));
            }
        }
        /// <summary>
        /// Clears any selection first, then steps one position back as reported by
        /// Document.GetPrevPosition. Shift+Left reuses this body and restores a selection
        /// afterwards.
        /// </summary>
        void DoMoveCursorLeft(object arg) {
            ResetSelection.TryExecute(null);
            CursorPosition = Document.GetPrevPosition(CursorPosition);
        }
        /// <summary>
        /// Disabled at the document start, so the cursor never steps before Document.Span.Start.
        /// </summary>
        bool CanMoveCursorLeft(object arg) {
            return HasCursor && Document != null && CursorPosition > Document.Span.Start;
        }

        public ICommand MoveCursorRight {
            get {
                return moveCursorRight ?? (moveCursorRight = RelayCommandExt.Command(
                         DoMoveCursorRight,
                         CanMoveCursorRight,
                         false
                     ));
            }
        }
        /// <summary>
        /// Mirror of the left move, using Document.GetNextPosition.
        /// </summary>
        void DoMoveCursorRight(object arg) {
            ResetSelection.TryExecute(null);
            CursorPosition = Document.GetNextPosition(CursorPosition);
        }
        bool CanMoveCursorRight(object arg) {
            return HasCursor && Document != null && CursorPosition < Document.Span.End;
        }

        public ICommand MoveCursorDown {
            get {
                return moveCursorDown ?? (moveCursorDown = RelayCommandExt.Command(
                         DoMoveCursorDown,
                         CanMoveCursorDown,
                         false
                     ));
            }
        }
        /// <summary>
        /// Moves to the next line at the remembered column. The try/finally restores
        /// shouldResetCursorOffset, so the column change made by this move is not recorded.
        /// </summary>
        void DoMoveCursorDown(object arg) {
            try {
                ResetSelection.TryExecute(null);
                // Cleared after the reset, so the column survives this move. Example: with offset
                // 12, moving onto a 5-character line clamps the cursor to that line's end, and
                // moving down again to a long line returns to column 12.
                this.shouldResetCursorOffset = false;
                int position = CursorPosition;
                FormattedLineCollection lines = Document.Lines;
                ILineDescriptor currentLine;
                ISpanDescriptor currentSpan;
                lines.GetValidDescriptors(position, out currentLine, out currentSpan);
                // On the last line there is no next line, so the cursor jumps to the end of the
                // text instead.
                if(currentLine.Index + 1 >= lines.Count) {
                    CursorPosition = lines.GetSpan().End;
                    return;
                }
                ILineDescriptor nextLine = lines.GetValidDescriptor(currentLine.Index + 1);
                // The cursor goes to the remembered column, capped at the line's end-of-line
                // cursor position.
                CursorPosition = Math.Min(nextLine.Span.Start + lastCursorOffset, nextLine.CursorPositionInTheEnd());
            }
            finally {
                this.shouldResetCursorOffset = true;
            }
        }
        bool CanMoveCursorDown(object arg) {
            return HasCursor && Document != null && CursorPosition < Document.Span.End;
        }

        public ICommand MoveCursorUp {
            get {
                return moveCursorUp ?? (moveCursorUp = RelayCommandExt.Command(
                         DoMoveCursorUp,
                         CanMoveCursorUp,
                         false
                     ));
            }
        }
        /// <summary>
        /// Mirror of MoveCursorDown: the previous line at the remembered column, with the offset
        /// kept unchanged.
        /// </summary>
        void DoMoveCursorUp(object arg) {
            try {
                ResetSelection.TryExecute(null);
                this.shouldResetCursorOffset = false;
                int position = CursorPosition;
                FormattedLineCollection lines = Document.Lines;
                ILineDescriptor currentLine;
                ISpanDescriptor currentSpan;
                lines.GetValidDescriptors(position, out currentLine, out currentSpan);
                // On the first line the cursor goes to position 0.
                if(currentLine.Index - 1 < 0) {
                    CursorPosition = 0;
                    return;
                }
                ILineDescriptor prevLine = lines.GetValidDescriptor(currentLine.Index - 1);
                CursorPosition = Math.Min(prevLine.Span.Start + lastCursorOffset, prevLine.CursorPositionInTheEnd());
            }
            finally {
                this.shouldResetCursorOffset = true;
            }
        }
        bool CanMoveCursorUp(object arg) {
            return HasCursor && Document != null && CursorPosition > Document.Span.Start;
        }

        public ICommand MoveCursorToLineStart {
            get {
                return moveCursorToLineStart ?? (moveCursorToLineStart = RelayCommandExt.Command(
                         DoMoveCursorToLineStart,
                         CanMoveCursorToLineStart,
                         false
                     ));
            }
        }
        /// <summary>
        /// Clears the selection, then jumps to the first position of the cursor's current line.
        /// </summary>
        void DoMoveCursorToLineStart(object arg) {
            ResetSelection.TryExecute(null);
            ILineDescriptor line = Document.CurrentLine(CursorPosition);
            CursorPosition = line.Span.Start;
        }
        /// <summary>
        /// Disabled when there is no cursor, when no line is found, or when the cursor is already
        /// at the line start.
        /// </summary>
        bool CanMoveCursorToLineStart(object arg) {
            if(!HasCursor) return false;
            ILineDescriptor line = Document.CurrentLine(CursorPosition);
            return line != null && CursorPosition > line.Span.Start;
        }

        public ICommand MoveCursorToLineEnd {
            get {
                return moveCursorToLineEnd ?? (moveCursorToLineEnd = RelayCommandExt.Command(
                         DoMoveCursorToLineEnd,
                         CanMoveCursorToLineEnd,
                         false
                     ));
            }
        }
        /// <summary>
        /// Uses the line's end-of-line cursor position, the same cap that vertical moves apply.
        /// </summary>
        void DoMoveCursorToLineEnd(object arg) {
            ResetSelection.TryExecute(null);
            ILineDescriptor line = Document.CurrentLine(CursorPosition);
            CursorPosition = line.CursorPositionInTheEnd();
        }
        bool CanMoveCursorToLineEnd(object arg) {
            if(!HasCursor) return false;
            ILineDescriptor line = Document.CurrentLine(CursorPosition);
            return line != null && CursorPosition < line.CursorPositionInTheEnd();
        }

        public ICommand MoveCursorToNextToken {
            get {
                return moveCursorToNextToken ?? (moveCursorToNextToken = RelayCommandExt.Command(
                         DoMoveCursorToNextToken,
                         CanMoveCursorToNextToken,
                         false
                     ));
            }
        }
        /// <summary>
        /// The document supplies the next token position. The selection is cleared first, as with
        /// every plain horizontal move.
        /// </summary>
        void DoMoveCursorToNextToken(object arg) {
            ResetSelection.TryExecute(null);
            CursorPosition = Document.GetNextTokenPosition(CursorPosition);
        }
        bool CanMoveCursorToNextToken(object arg) {
            return HasCursor && Document != null && CursorPosition < Document.Span.End;
        }

        public ICommand MoveCursorToPrevToken {
            get {
                return moveCursorToPrevToken ?? (moveCursorToPrevToken = RelayCommandExt.Command(
                         DoMoveCursorToPrevToken,
                         CanMoveCursorToPrevToken,
                         false
                     ));
            }
        }
        void DoMoveCursorToPrevToken(object arg) {
            ResetSelection.TryExecute(null);
            CursorPosition = Document.GetPrevTokenPosition(CursorPosition);
        }
        bool CanMoveCursorToPrevToken(object arg) {
            return HasCursor && Document != null && CursorPosition > Document.Span.Start;
        }

        public ICommand ExpandSelectionLeft {
            get {
                return expandSelectionLeft ?? (expandSelectionLeft = RelayCommandExt.Command(
                           DoExpandSelectionLeft,
                           CanExpandSelectionLeft,
                           false
                       ));
            }
        }
        /// <summary>
        /// Shared pattern of every Expand command. The anchor is the cursor when nothing is
        /// selected, otherwise the existing SelectionStart. The matching move then runs, which
        /// clears the selection, and the selection is rebuilt from the anchor to the new cursor.
        /// </summary>
        void DoExpandSelectionLeft(object arg) {
            // Example: cursor at 10 with no selection, so the anchor is 10. The move gives 9, and
            // SetSelectionBounds(10, 9) leaves SelectionStart at 10 and SelectionEnd at 9.
            // SelectionStart can therefore be greater than SelectionEnd.
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            // The Do method is called directly, not through the command, so only
            // CanExpandSelectionLeft guards it.
            DoMoveCursorLeft(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionLeft(object arg) {
            return CanMoveCursorLeft(arg);
        }

        public ICommand ExpandSelectionRight {
            get {
                return expandSelectionRight ?? (expandSelectionRight = RelayCommandExt.Command(
                           DoExpandSelectionRight,
                           CanExpandSelectionRight,
                           false
                       ));
            }
        }
        /// <summary>
        /// Example: a selection of 10..11 with the cursor at 11. The anchor stays 10, the move
        /// clears the selection and places the cursor at 12, and the result is 10..12 with the
        /// cursor at 12.
        /// </summary>
        void DoExpandSelectionRight(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorRight(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionRight(object arg) {
            return CanMoveCursorRight(arg);
        }

        public ICommand ExpandSelectionUp {
            get {
                return expandSelectionUp ?? (expandSelectionUp = RelayCommandExt.Command(
                           DoExpandSelectionUp,
                           CanExpandSelectionUp,
                           false
                       ));
            }
        }
        /// <summary>
        /// The anchor-and-move pattern applied to MoveCursorUp, so the remembered column still
        /// applies while extending.
        /// </summary>
        void DoExpandSelectionUp(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorUp(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionUp(object arg) {
            return CanMoveCursorUp(arg);
        }

        public ICommand ExpandSelectionDown {
            get {
                return expandSelectionDown ?? (expandSelectionDown = RelayCommandExt.Command(
                           DoExpandSelectionDown,
                           CanExpandSelectionDown,
                           false
                       ));
            }
        }
        /// <summary>
        /// The anchor-and-move pattern applied to MoveCursorDown. On the last line the selection
        /// runs to the end of the text.
        /// </summary>
        void DoExpandSelectionDown(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorDown(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionDown(object arg) {
            return CanMoveCursorDown(arg);
        }

        public ICommand ExpandSelectionLineStart {
            get {
                return expandSelectionLineStart ?? (expandSelectionLineStart = RelayCommandExt.Command(
                           DoExpandSelectionLineStart,
                           CanExpandSelectionLineStart,
                           false
                       ));
            }
        }
        /// <summary>
        /// The anchor-and-move pattern applied to the line-start move.
        /// </summary>
        void DoExpandSelectionLineStart(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorToLineStart(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionLineStart(object arg) {
            return CanMoveCursorToLineStart(arg);
        }

        public ICommand ExpandSelectionLineEnd {
            get {
                return expandSelectionLineEnd ?? (expandSelectionLineEnd = RelayCommandExt.Command(
                           DoExpandSelectionLineEnd,
                           CanExpandSelectionLineEnd,
                           false
                       ));
            }
        }
        /// <summary>
        /// The anchor-and-move pattern applied to the line-end move.
        /// </summary>
        void DoExpandSelectionLineEnd(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorToLineEnd(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionLineEnd(object arg) {
            return CanMoveCursorToLineEnd(arg);
        }

        public ICommand ExpandSelectionNextToken {
            get {
                return expandSelectionNextToken ?? (expandSelectionNextToken = RelayCommandExt.Command(
                           DoExpandSelectionNextToken,
                           CanExpandSelectionNextToken,
                           false
                       ));
            }
        }
        /// <summary>
        /// The anchor-and-move pattern applied to the next-token move.
        /// </summary>
        void DoExpandSelectionNextToken(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorToNextToken(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionNextToken(object arg) {
            return CanMoveCursorToNextToken(arg);
        }

        public ICommand ExpandSelectionPrevToken {
            get {
                return expandSelectionPrevToken ?? (expandSelectionPrevToken = RelayCommandExt.Command(
                           DoExpandSelectionPrevToken,
                           CanExpandSelectionPrevToken,
                           false
                       ));
            }
        }
        /// <summary>
        /// The anchor-and-move pattern applied to the previous-token move.
        /// </summary>
        void DoExpandSelectionPrevToken(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorToPrevToken(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionPrevToken(object arg) {
            return CanMoveCursorToPrevToken(arg);
        }

        public ICommand MoveCursorToDocumentStart {
            get {
                return moveCursorToDocumentStart ?? (moveCursorToDocumentStart = RelayCommandExt.Command(
                         DoMoveCursorToDocumentStart,
                         CanMoveCursorToDocumentStart,
                         false
                     ));
            }
        }
        /// <summary>
        /// There is no explicit reset here. The CursorPosition handler still clears a selection
        /// unless the document start equals one of its bounds. The offset flag is not cleared, so
        /// lastCursorOffset is recomputed.
        /// </summary>
        void DoMoveCursorToDocumentStart(object arg) {
            CursorPosition = Document.Span.Start;
        }
        bool CanMoveCursorToDocumentStart(object arg) {
            return HasCursor && Document != null && CursorPosition > Document.Span.Start;
        }

        public ICommand MoveCursorToDocumentEnd {
            get {
                return moveCursorToDocumentEnd ?? (moveCursorToDocumentEnd = RelayCommandExt.Command(
                         DoMoveCursorToDocumentEnd,
                         CanMoveCursorToDocumentEnd,
                         false
                     ));
            }
        }
        /// <summary>
        /// Same as the document-start move, but targets Document.Span.End.
        /// </summary>
        void DoMoveCursorToDocumentEnd(object arg) {
            CursorPosition = Document.Span.End;
        }
        bool CanMoveCursorToDocumentEnd(object arg) {
            return HasCursor && Document != null && CursorPosition < Document.Span.End;
        }

        public ICommand ExpandSelectionDocumentStart {
            get {
                return expandSelectionDocumentStart ?? (expandSelectionDocumentStart = RelayCommandExt.Command(
                           DoExpandSelectionDocumentStart,
                           CanExpandSelectionDocumentStart,
                           false
                       ));
            }
        }
        /// <summary>
        /// The anchor-and-move pattern applied to the document-start move. The anchor is read
        /// before the move, because the move can clear the selection through the handler.
        /// </summary>
        void DoExpandSelectionDocumentStart(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorToDocumentStart(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionDocumentStart(object arg) {
            return CanMoveCursorToDocumentStart(arg);
        }

        public ICommand ExpandSelectionDocumentEnd {
            get {
                return expandSelectionDocumentEnd ?? (expandSelectionDocumentEnd = RelayCommandExt.Command(
                           DoExpandSelectionDocumentEnd,
                           CanExpandSelectionDocumentEnd,
                           false
                       ));
            }
        }
        /// <summary>
        /// The anchor-and-move pattern applied to the document-end move.
        /// </summary>
        void DoExpandSelectionDocumentEnd(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorToDocumentEnd(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionDocumentEnd(object arg) {
            return CanMoveCursorToDocumentEnd(arg);
        }

        public ICommand MoveCursorPageUp {
            get {
                return moveCursorPageUp ?? (moveCursorPageUp = RelayCommandExt.Command(
                         DoMoveCursorPageUp,
                         CanMoveCursorPageUp,
                         false
                     ));
            }
        }
        /// <summary>
        /// Finds the line one viewport height above the bottom of the current line and scrolls the
        /// view up a page. The cursor goes to that line at the remembered column, and the offset
        /// flag stays off for the move.
        /// </summary>
        void DoMoveCursorPageUp(object arg) {
            try {
                ResetSelection.TryExecute(null);
                this.shouldResetCursorOffset = false;
                int position = CursorPosition;
                FormattedLineCollection lines = Document.Lines;
                ILineDescriptor currentLine = lines.CurrentLine(position);
                // Line geometry and VPageSize share the same vertical units. The line found at
                // Bottom minus the page size becomes the target.
                int bottomLineIndex = lines.GetIndexAt(currentLine.Bottom - ScrollModel.VPageSize);
                ILineDescriptor bottomLine = lines.GetValidDescriptor(bottomLineIndex);
                // Scrolling happens after the target line is chosen, so the choice depends only on
                // the current line, not on the new scroll position.
                ScrollModel.PageUp.TryExecute(null);
                CursorPosition = Math.Min(bottomLine.Span.Start + lastCursorOffset, bottomLine.CursorPositionInTheEnd());
            }
            finally {
                this.shouldResetCursorOffset = true;
            }
        }
        /// <summary>
        /// Needs a scroll model and a cursor that is not on the first line.
        /// </summary>
        bool CanMoveCursorPageUp(object arg) {
            if(HasCursor && Document != null && ScrollModel != null && CursorPosition > Document.Span.Start) {
                ILineDescriptor currentLine = Document.CurrentLine(CursorPosition);
                return currentLine.Index > 0;
            }
            return false;
        }

        public ICommand MoveCursorPageDown {
            get {
                return moveCursorPageDown ?? (moveCursorPageDown = RelayCommandExt.Command(
                         DoMoveCursorPageDown,
                         CanMoveCursorPageDown,
                         false
                     ));
            }
        }
        /// <summary>
        /// Mirror of page up. The target is the line at the current line's Top plus one viewport
        /// height, and the view scrolls down a page.
        /// </summary>
        void DoMoveCursorPageDown(object arg) {
            try {
                ResetSelection.TryExecute(null);
                this.shouldResetCursorOffset = false;
                int position = CursorPosition;
                FormattedLineCollection lines = Document.Lines;
                ILineDescriptor currentLine = lines.CurrentLine(position);
                int topLineIndex = lines.GetIndexAt(currentLine.Top + ScrollModel.VPageSize);
                ILineDescriptor topLine = lines.GetValidDescriptor(topLineIndex);
                ScrollModel.PageDown.TryExecute(null);
                CursorPosition = Math.Min(topLine.Span.Start + lastCursorOffset, topLine.CursorPositionInTheEnd());
            }
            finally {
                this.shouldResetCursorOffset = true;
            }
        }
        /// <summary>
        /// Needs a scroll model and a cursor that is not on the last line and not at the document
        /// end.
        /// </summary>
        bool CanMoveCursorPageDown(object arg) {
            if(HasCursor && Document != null && ScrollModel != null) {
                return CursorPosition < Document.Span.End && Document.CurrentLine(CursorPosition).Index < Document.Lines.Count - 1;
            }
            return false;
        }

        public ICommand MoveCursorToPageStart {
            get {
                return moveCursorToPageStart ?? (moveCursorToPageStart = RelayCommandExt.Command(
                         DoMoveCursorToPageStart,
                         CanMoveCursorToPageStart,
                         false
                     ));
            }
        }
        /// <summary>
        /// Takes the line found at the current vertical scroll offset and moves to the line after
        /// it, at the remembered column. The view is not scrolled.
        /// </summary>
        void DoMoveCursorToPageStart(object arg) {
            try {
                ResetSelection.TryExecute(null);
                this.shouldResetCursorOffset = false;
                FormattedLineCollection lines = Document.Lines;
                int firstLineIndex = Document.Lines.GetIndexAt(ScrollModel.VerticalOffset);
                // The index is the line at the top offset plus one. The can-execute check below
                // uses the same plus one.
                ILineDescriptor firstLine = lines.GetValidDescriptor(firstLineIndex + 1);
                CursorPosition = Math.Min(firstLine.Span.Start + lastCursorOffset, firstLine.CursorPositionInTheEnd());
            }
            finally {
                this.shouldResetCursorOffset = true;
            }
        }
        /// <summary>
        /// Enabled only when the cursor's line is below that target line, so a second press does
        /// nothing.
        /// </summary>
        bool CanMoveCursorToPageStart(object arg) {
            if(HasCursor && Document != null && ScrollModel != null && CursorPosition > Document.Span.Start) {
                int firstLineIndex = Document.Lines.GetIndexAt(ScrollModel.VerticalOffset);
                return Document.CurrentLine(CursorPosition).Index > firstLineIndex + 1;
            }
            return false;
        }

        public ICommand MoveCursorToPageEnd {
            get {
                return moveCursorToPageEnd ?? (moveCursorToPageEnd = RelayCommandExt.Command(
                         DoMoveCursorToPageEnd,
                         CanMoveCursorToPageEnd,
                         false
                     ));
            }
        }
        /// <summary>
        /// Moves to the line found at the bottom edge of the viewport, which is the scroll offset
        /// plus the page height, at the remembered column. The view is not scrolled.
        /// </summary>
        void DoMoveCursorToPageEnd(object arg) {
            try {
                ResetSelection.TryExecute(null);
                this.shouldResetCursorOffset = false;
                FormattedLineCollection lines = Document.Lines;
                int firstLineIndex = Document.Lines.GetIndexAt(ScrollModel.VerticalOffset + ScrollModel.VPageSize);
                ILineDescriptor firstLine = lines.GetValidDescriptor(firstLineIndex);
                CursorPosition = Math.Min(firstLine.Span.Start + lastCursorOffset, firstLine.CursorPositionInTheEnd());
            }
            finally {
                this.shouldResetCursorOffset = true;
            }
        }
        /// <summary>
        /// Disabled at the document end, and when the cursor is already on the line at the
        /// viewport's bottom edge.
        /// </summary>
        bool CanMoveCursorToPageEnd(object arg) {
            if(HasCursor && Document != null && ScrollModel != null) {
                if(CursorPosition < Document.Span.End) {
                    var nextLineIndex = Document.Lines.GetIndexAt(ScrollModel.VerticalOffset + ScrollModel.VPageSize);
                    var nextPositionLine = Document.CurrentLine(CursorPosition);
                    return nextPositionLine.Index != nextLineIndex;
                }
            }
            return false;
        }

        public ICommand ExpandSelectionPageUp {
            get {
                return expandSelectionPageUp ?? (expandSelectionPageUp = RelayCommandExt.Command(
                           DoExpandSelectionPageUp,
                           CanExpandSelectionPageUp,
                           false
                       ));
            }
        }

        /// <summary>
        /// The anchor-and-move pattern applied to page up, so Shift+Page Up extends the selection
        /// by a page while scrolling.
        /// </summary>
        void DoExpandSelectionPageUp(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorPageUp(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionPageUp(object arg) {
            return CanMoveCursorPageUp(arg);
        }

        public ICommand ExpandSelectionPageDown {
            get {
                return expandSelectionPageDown ?? (expandSelectionPageDown = RelayCommandExt.Command(
                           DoExpandSelectionPageDown,
                           CanExpandSelectionPageDown,
                           false
                       ));
            }
        }

        /// <summary>
        /// The anchor-and-move pattern applied to page down.
        /// </summary>
        void DoExpandSelectionPageDown(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorPageDown(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionPageDown(object arg) {
            return CanMoveCursorPageDown(arg);
        }

        public ICommand ExpandSelectionPageStart {
            get {
                return expandSelectionPageStart ?? (expandSelectionPageStart = RelayCommandExt.Command(
                            DoExpandSelectionPageStart,
                            CanExpandSelectionPageStart,
                            false
                        ));
            }
        }
        /// <summary>
        /// The anchor-and-move pattern applied to the move to the top of the viewport.
        /// </summary>
        void DoExpandSelectionPageStart(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorToPageStart(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionPageStart(object arg) {
            return CanMoveCursorToPageStart(arg);
        }

        public ICommand ExpandSelectionPageEnd {
            get {
                return expandSelectionPageEnd ?? (expandSelectionPageEnd = RelayCommandExt.Command(
                            DoExpandSelectionPageEnd,
                            CanExpandSelectionPageEnd,
                            false
                        ));
            }
        }
        /// <summary>
        /// The anchor-and-move pattern applied to the move to the bottom edge of the viewport.
        /// </summary>
        void DoExpandSelectionPageEnd(object arg) {
            int start = Selection.IsEmpty ? CursorPosition : SelectionStart;
            DoMoveCursorToPageEnd(arg);
            SetSelectionBounds(start, CursorPosition);
        }
        bool CanExpandSelectionPageEnd(object arg) {
            return CanMoveCursorToPageEnd(arg);
        }

        /// <summary>
        /// Built from the two stored bounds on every read rather than stored itself; the handler
        /// raises its change notice whenever either bound changes.
        /// </summary>
        public Span Selection {
            get { return Span.FromBounds(SelectionStart, SelectionEnd); }
            set {
                // An equal span is ignored. Otherwise Start and then End are set, so the cursor
                // follows the new end through the handler.
                if(this.Selection == value) return;
                SelectionStart = value.Start;
                SelectionEnd = value.End;
            }
        }
        /// <summary>
        /// Writes are ignored while there is no document. Other values go through
        /// Document.Span.GetCloserPositionInSpan before they are stored and notified.
        /// </summary>
        public int SelectionStart {
            get { return GetProperty(() => SelectionStart); }
            set {
                if(Document == null) return;
                int span = Document.Span.GetCloserPositionInSpan(value);
                SetProperty(() => SelectionStart, span);
            }
        }
        /// <summary>
        /// Same rules as SelectionStart. Its change notice also moves the cursor while
        /// shouldResetCursorPosition is true.
        /// </summary>
        public int SelectionEnd {
            get { return GetProperty(() => SelectionEnd); }
            set {
                if(Document == null) return;
                int span = Document.Span.GetCloserPositionInSpan(value);
                SetProperty(() => SelectionEnd, span);
            }
        }
        /// <summary>
        /// Ignored when HasCursor is false or no document is attached. Otherwise the value is
        /// mapped through GetCloserPositionInSpan before storing, and the handler reacts to the
        /// change.
        /// </summary>
        public int CursorPosition {
            get { return GetProperty(() => CursorPosition); }
            set {
                if(!HasCursor || Document == null) return;
                int position = Document.Span.GetCloserPositionInSpan(value);
                SetProperty(() => CursorPosition, position);
            }
        }

        /// <summary>
        /// Plain observable flags. HasCursor also gates the CursorPosition setter and most Can
        /// methods.
        /// </summary>
        public bool ShowCursor {
            get { return GetProperty(() => ShowCursor); }
            set { SetProperty(() => ShowCursor, value); }
        }
        public bool HasCursor {
            get { return GetProperty(() => HasCursor); }
            set { SetProperty(() => HasCursor, value); }
        }
        public CursorKind CursorKind {
            get { return GetProperty(() => CursorKind); }
            set { SetProperty(() => CursorKind, value); }
        }

        /// <summary>
        /// Sets an anchor and a moving end in one step. The anchor is written with cursor updates
        /// off; the end is written with them on, so the cursor always finishes at end. This order
        /// is what the Expand commands, SelectToken and SelectLine rely on.
        /// </summary>
        public void SetSelectionBounds(int start, int end) {
            try {
                this.shouldResetCursorPosition = false;
                this.SelectionStart = start;
            }
            finally {
                this.shouldResetCursorPosition = true;
            }
            // Written outside the try block, after the flag has been restored, so the handler
            // moves the cursor to this value.
            this.SelectionEnd = end;
        }
    }
}
