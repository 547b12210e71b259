// The plainest working form of the dialog that reads a list of card numbers from a text file, which no file holds.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The file chosen and the card numbers read from it, in decimal and hexadecimal.</summary>
    public class CredentialAuthenticationFactorCardNumberListReadFromFileView : PlainFieldsEditView, ICredentialAuthenticationFactorCardNumberListReadFromFileView
    {
        /// <summary>
        /// The path box is read-only, so the operator cannot type a path; it shows only what
        /// FillLastSelectedFilePath puts there.
        /// </summary>
        private readonly TextBox filePath;
        private readonly Button selectFile = new Button { Text = "..." };
        private readonly ListView cardNumbers = new ListView { View = View.Details, Height = 220, FullRowSelect = true };

        public CredentialAuthenticationFactorCardNumberListReadFromFileView()
        {
            Height = 400;
            // Each row is made with a key, and the label setter of the same name passes that key
            // to SetLabel to replace the default English text. Rows appear in the order added:
            // file, select button, card numbers.
            filePath = TextField("SelectedFilePathText", "File");
            filePath.ReadOnly = true;
            AddRow("GroupSelectTextFile", "Select a text file", selectFile);
            selectFile.Click += (s, e) => SelectFile();
            cardNumbers.Columns.Add("Card number", 160);
            cardNumbers.Columns.Add("Hex", 160);
            AddRow("GroupCardNumbersText", "Card numbers", cardNumbers);
        }

        /// <summary>
        /// Narrows the base handler to this dialog's events type; the getter gives null when no
        /// handler, or one of another type, is set, which is why the calls below use ?.
        /// </summary>
        public new ICredentialAuthenticationFactorCardNumberListReadFromFileViewEvents EventsHandler
        {
            get => base.EventsHandler as ICredentialAuthenticationFactorCardNumberListReadFromFileViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>The operator picks the file; the presenter reads the file it is handed.</summary>
        private void SelectFile()
        {
            // Text files come first in the filter, so the dialog opens showing .txt files; the
            // dialog is disposed when the block ends.
            using (var dialog = new OpenFileDialog { Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*" })
            {
                // A cancelled dialog leaves the presenter's path and the card list as they were.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // The path is set before the command below, so a presenter receiving
                // OnSelectFileCommand already holds the chosen file. A handler of another type
                // gets the command with no path from here.
                if (EventsHandler is CredentialAuthenticationFactorCardNumberListReadViewPresenter presenter) presenter.FilePath = dialog.FileName;
                EventsHandler?.OnSelectFileCommand();
            }
        }

        public void FillLastSelectedFilePath(string lastSelectedFilePath) => filePath.Text = lastSelectedFilePath;
        public void ClearCardNumbers() => cardNumbers.Items.Clear();

        public void AddCardNumbers(List<string> cardNumbersFromFile, int bitsCount)
        {
            // A null list adds nothing. Rows are appended, so ClearCardNumbers must come first to
            // replace the list.
            foreach (var number in cardNumbersFromFile ?? new List<string>())
            {
                // The hex width is bitsCount rounded up to whole hex digits, zero-padded: with 26
                // bits, (26 + 3) / 4 = 7, so "1234567" (0x12D687) shows as 012D687. A longer value
                // is not cut, and text that is not an unsigned 64-bit number gets an empty hex
                // cell.
                var hex = ulong.TryParse(number, out var value) ? value.ToString("X" + (bitsCount + 3) / 4) : string.Empty;
                cardNumbers.Items.Add(new ListViewItem(new[] { number, hex }));
            }
        }

        public string GroupSelectTextFile { set => SetLabel("GroupSelectTextFile", value); }
        /// <summary>
        /// The dialog has no information row, so this text is dropped.
        /// </summary>
        public string LabelInformation { set { } }
        public string SelectedFilePathText { set => SetLabel("SelectedFilePathText", value); }
        public string GroupCardNumbersText { set => SetLabel("GroupCardNumbersText", value); }
        /// <summary>
        /// A null or empty caption keeps the current column text.
        /// </summary>
        public string GridColumnCardNumberDecCaption { set { if (!string.IsNullOrEmpty(value)) cardNumbers.Columns[0].Text = value; } }
        public string GridColumnCardNumberHexCaption { set { if (!string.IsNullOrEmpty(value)) cardNumbers.Columns[1].Text = value; } }
        public string CardNumberListReadFromFileViewFormCaption { set { if (!string.IsNullOrEmpty(value)) Text = value; } }
    }
}
