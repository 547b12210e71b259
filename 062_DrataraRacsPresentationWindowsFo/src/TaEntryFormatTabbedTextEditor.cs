/*
 * Provides a single-line DevExpress rich-text editor that caps its text length and shows spaces
 * and tabs as visible marks. The constructor sets a simple view, a 26-pixel maximum height and
 * hidden scrollbars, hides most document commands, and wires two handlers. After each content
 * change, OnContentChanged compares the control's text length with the limit. When the limit is
 * exceeded, it records the caret and calls UndoOperation, which keeps only the first limit-length
 * characters and puts the caret back.
 */
using System;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    class TaEntryFormatTabbedTextEditor : RichEditControl
    {
        /// <summary>
        /// Caret position recorded by OnContentChanged just before truncation and reapplied by
        /// UndoOperation.
        /// </summary>
        DocumentPosition pos;

        /// <summary>
        /// Maximum text length
        /// </summary>
        int _maxTextLength;

        

        /// <summary>
        /// On initialize
        /// </summary>
        public TaEntryFormatTabbedTextEditor() {
            // default value
            _maxTextLength = 100;

            // Height option
            MaximumSize = new System.Drawing.Size(0, 26);

            //options
            ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            // Escape and Return are not taken as input, which together with the height cap keeps
            // the editor to one line.
            AcceptsEscape = false;
            AcceptsReturn = false;
            Options.Behavior.ShowPopupMenu = DocumentCapability.Enabled;
            Options.VerticalScrollbar.Visibility = RichEditScrollbarVisibility.Hidden;
            Options.HorizontalScrollbar.Visibility = RichEditScrollbarVisibility.Hidden;
            // Text length limit
            ContentChanged += OnContentChanged;
            // Special Chars
            Options.FormattingMarkVisibility.Space = RichEditFormattingMarkVisibility.Visible;
            // Tabs are shown as marks as well, so the separators in the entry can be seen.
            Options.FormattingMarkVisibility.TabCharacter = RichEditFormattingMarkVisibility.Visible;
            // Hide contextual menu options
            Options.Behavior.Copy = DocumentCapability.Hidden;
            // Clipboard, file, drag-and-drop, printing and zoom commands are hidden from the popup
            // menu and behaviour options.
            Options.Behavior.Cut = DocumentCapability.Hidden;
            Options.Behavior.CreateNew = DocumentCapability.Hidden;
            Options.Behavior.Drag = DocumentCapability.Hidden;
            Options.Behavior.EastAsianTextAlignment = DocumentCapability.Hidden;
            Options.Behavior.Encrypt = DocumentCapability.Hidden;
            Options.Behavior.Drop = DocumentCapability.Hidden;
            Options.Behavior.OfficeScrolling = DocumentCapability.Hidden;
            Options.Behavior.Open = DocumentCapability.Hidden;
            Options.Behavior.Paste = DocumentCapability.Hidden;
            Options.Behavior.Printing = DocumentCapability.Hidden;
            Options.Behavior.Save = DocumentCapability.Hidden;
            Options.Behavior.SaveAs = DocumentCapability.Hidden;
            Options.Behavior.Zooming = DocumentCapability.Hidden;
            // Hide Search Form
            SearchFormShowing += OnSearchFormShowing;
            // Character Spacing
            this.Document.ParagraphStyles[0].Spacing = 0;
        }

        /// <summary>
        /// Hide search form
        /// </summary>
        private void OnSearchFormShowing(object sender, SearchFormShowingEventArgs e) {

            // Marking the event handled keeps the search form from opening.
            e.Handled = true;
        }

        /// <summary>
        /// Max Text Length
        /// </summary>
        public int MaxTextLength {
            // Write-only; a new limit takes effect at the next content change, and existing text
            // is not re-checked when it is set.
            set { _maxTextLength = value; }
        }

        /// <summary>
        /// On Content Changed
        /// </summary>
        void OnContentChanged(object sender, EventArgs e) {
            // Validate Text Length
            if(((RichEditControl)sender).Text.Length > _maxTextLength) {
                // Example: with the default limit of 100, a change that leaves 101 characters
                // causes truncation back to the first 100.
                pos = Document.CaretPosition;
                // persists latest know position
                pos = Document.CaretPosition;
                UndoOperation();

            }
        }

        /// <summary>
        /// Undo text operation
        /// </summary>
        public void UndoOperation() {
            SuspendLayout();

            // The range starts at document position 0 and spans the first _maxTextLength
            // characters; its text replaces the whole content.
            Text = ((SubDocument)Document).GetText(((SubDocument)Document).CreateRange(0, _maxTextLength));
            // Restore caret position
            Document.CaretPosition = pos;
            ResumeLayout();
        }
    }
}
