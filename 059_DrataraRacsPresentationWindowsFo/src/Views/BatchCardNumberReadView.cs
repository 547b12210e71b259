/*
 * Keeps a list of card numbers for new card number factors in a grid bound to a binding list of
 * rows, with a bar of six buttons above it. Each button click is only passed on to the events
 * handler, which decides what to do and calls back into AddCardNumber, RemoveCardNumber,
 * GetSelectedCardNumber and the two dialog methods. The dialog methods ask for input in a small
 * two-field form and check that the numbers fit the card's bit count. They return decimal text, or
 * null on cancel or bad input, and add nothing themselves. The caption properties set the texts of
 * the buttons, columns and dialogs; a dialog reads its texts when it opens, so they must be set
 * before that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Card numbers gathered for new card number factors: a list of them (decimal and hexadecimal) and buttons that
    /// read them at a reader or from a file, add one or a range (in dialogs of their own), remove one, or program
    /// them into cards.
    /// </summary>
    public class BatchCardNumberReadView : EditView, IBatchCredentialAuthenticationFactorCardNumberReadView
    {
        /// <summary>A row of the list: a card number, in decimal and hexadecimal.</summary>
        private class CardNumberRow
        {
            public string CardNumberDec { get; set; }

            public string CardNumberHex { get; set; }
        }

        /// <summary>
        /// The grid's data source: adding or removing an item here updates the grid. Rows are
        /// matched by their decimal text.
        /// </summary>
        private readonly BindingList<CardNumberRow> _rows = new BindingList<CardNumberRow>();
        private readonly GridControl gridControlCardNumbers = new GridControl { Name = "gridControlCardNumbers", Dock = DockStyle.Fill };
        private readonly GridView gridViewCardNumbers = new GridView();
        /// <summary>
        /// FieldName must equal a CardNumberRow property name, or the column stays empty.
        /// </summary>
        private readonly GridColumn gridColumnCardNumberDec = new GridColumn { Caption = "Card number", FieldName = "CardNumberDec", Visible = true, VisibleIndex = 0 };
        private readonly GridColumn gridColumnCardNumberHex = new GridColumn { Caption = "Hex", FieldName = "CardNumberHex", Visible = true, VisibleIndex = 1 };
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
        private readonly SimpleButton btnReadCardNumbers = new SimpleButton { Name = "btnReadCardNumbers", Text = "Read", AutoSize = true };
        private readonly SimpleButton btnReadCardNumbersFromFile = new SimpleButton { Name = "btnReadCardNumbersFromFile", Text = "Read from file", AutoSize = true };
        private readonly SimpleButton btnAddCardNumber = new SimpleButton { Name = "btnAddCardNumber", Text = "Add", AutoSize = true };
        private readonly SimpleButton btnAddCardNumbersRange = new SimpleButton { Name = "btnAddCardNumbersRange", Text = "Add range", AutoSize = true };
        private readonly SimpleButton btnRemoveCardNumber = new SimpleButton { Name = "btnRemoveCardNumber", Text = "Remove", AutoSize = true };
        private readonly SimpleButton btnProgramCardNumbers = new SimpleButton { Name = "btnProgramCardNumbers", Text = "Program", AutoSize = true };

        public BatchCardNumberReadView()
        {
            gridViewCardNumbers.Columns.AddRange(new[] { gridColumnCardNumberDec, gridColumnCardNumberHex });
            gridViewCardNumbers.GridControl = gridControlCardNumbers;
            // The grid cannot be edited, so rows change only through AddCardNumber,
            // RemoveCardNumber and FillControls.
            gridViewCardNumbers.OptionsBehavior.Editable = false;
            gridViewCardNumbers.OptionsView.ShowGroupPanel = false;
            gridControlCardNumbers.MainView = gridViewCardNumbers;
            gridControlCardNumbers.DataSource = _rows;
            _buttons.Controls.AddRange(new Control[]
            {
                btnReadCardNumbers, btnReadCardNumbersFromFile, btnAddCardNumber, btnAddCardNumbersRange, btnRemoveCardNumber, btnProgramCardNumbers
            });
            Controls.Add(gridControlCardNumbers);
            Controls.Add(_buttons);
            // The grid fills the space and the button panel docks to the top; bringing the grid to
            // the front keeps it in the space below the panel instead of under it.
            gridControlCardNumbers.BringToFront();
            // With no handler, or one of another type, a click does nothing.
            btnReadCardNumbers.Click += (sender, e) => EventsHandler?.OnReadCardNumbersCommand();
            btnReadCardNumbersFromFile.Click += (sender, e) => EventsHandler?.OnReadCardNumbersFromFileCommand();
            btnAddCardNumber.Click += (sender, e) => EventsHandler?.OnAddCardNumberCommand();
            btnAddCardNumbersRange.Click += (sender, e) => EventsHandler?.OnAddCardNumbersRangeCommand();
            btnRemoveCardNumber.Click += (sender, e) => EventsHandler?.OnRemoveCardNumberCommand();
            btnProgramCardNumbers.Click += (sender, e) => EventsHandler?.OnProgramCardNumbersCommand();
        }

        public new IBatchCredentialAuthenticationFactorCardNumberReadViewEvents EventsHandler
        {
            // Returns null when the handler set on the base is not of this interface.
            get { return base.EventsHandler as IBatchCredentialAuthenticationFactorCardNumberReadViewEvents; }
            set { base.EventsHandler = value; }
        }

        /// <summary>Whether the space left of OK and Cancel shows (with them hidden, the whole bar goes).</summary>
        public bool EditButtonEmptySpaceVisible
        {
            get { return layoutControlBase.Visible; }
            set { layoutControlBase.Visible = value; }
        }

        public void FillControls()
        {
            // FillControls takes no data: it only empties the list.
            _rows.Clear();
        }

        public void AddCardNumber(string cardNumber, int bitsCount)
        {
            ulong value;
            // NumberStyles.None accepts digits only, with no sign or spaces. The hex width rounds
            // the bits up to whole hex digits: 26 bits gives (26+3)/4 = 7, so "12345" shows as
            // "0003039". Text that does not parse still gets a row, with an empty hex cell.
            var hex = ulong.TryParse(cardNumber, NumberStyles.None, CultureInfo.InvariantCulture, out value)
                ? value.ToString("X" + (bitsCount + 3) / 4, CultureInfo.InvariantCulture) : string.Empty;
            _rows.Add(new CardNumberRow { CardNumberDec = cardNumber, CardNumberHex = hex });
        }

        public void RemoveCardNumber(string cardNumber)
        {
            // Only the first row with exactly this text goes, so "007" does not match "7" and a
            // duplicate stays in the list.
            var row = _rows.FirstOrDefault(r => r.CardNumberDec == cardNumber);
            if (row != null)
            {
                _rows.Remove(row);
            }
        }

        public string GetSelectedCardNumber()
        {
            // Null when no row has focus.
            return (gridViewCardNumbers.GetFocusedRow() as CardNumberRow)?.CardNumberDec;
        }

        /// <summary>Asks a card number (decimal, or hexadecimal); null when cancelled or too long for the bits.</summary>
        public string ShowAddCardNumberView(int bitsCount)
        {
            using (var form = new CardNumberForm(AddCardNumberViewFormCaption, AddCardNumberViewButtonOKText, AddCardNumberViewButtonCancelText,
                AddCardNumberViewLabelValue, AddCardNumberViewLabelHexValue))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return null;
                }
                ulong value;
                // The decimal field is tried first; the hex field is read only when the decimal
                // one does not parse. The result is always decimal text, so hex "FF" returns
                // "255".
                var parsed = ulong.TryParse(form.First, NumberStyles.None, CultureInfo.InvariantCulture, out value)
                    || ulong.TryParse(form.Second, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
                // A number too big for the bits returns null with no message, the same as a
                // cancel.
                return parsed && Fits(value, bitsCount) ? value.ToString(CultureInfo.InvariantCulture) : null;
            }
        }

        /// <summary>Asks the first card number and the count; the numbers in order, or null.</summary>
        public IList<string> ShowAddCardNumbersRangeView(int bitsCount)
        {
            using (var form = new CardNumberForm(AddCardNumbersRangeViewFormCaption, AddCardNumbersRangeViewButtonOKText,
                AddCardNumbersRangeViewButtonCancelText, AddCardNumbersRangeViewLabelFromNumber, AddCardNumbersRangeViewLabelCardsCount))
            {
                ulong from;
                int count;
                // Checks stop at the first failure: a cancel, a first number that is not plain
                // digits, or a count that is not a positive whole number, so a count of 0 returns
                // null.
                if (form.ShowDialog(this) != DialogResult.OK || !ulong.TryParse(form.First, NumberStyles.None, CultureInfo.InvariantCulture, out from)
                    || !int.TryParse(form.Second, NumberStyles.None, CultureInfo.InvariantCulture, out count) || count <= 0)
                {
                    return null;
                }
                // Only the last number needs the check because the numbers rise: from 250 with
                // count 10 at 8 bits, the last is 259, which is at least 256, so the message shows
                // and null is returned.
                if (!Fits(from + (ulong)count - 1, bitsCount))
                {
                    XtraMessageBox.Show(this, AddCardNumbersRangeIsToBigMessage, AddCardNumbersRangeViewFormCaption);
                    return null;
                }
                // From 100 with count 3, this gives "100", "101", "102".
                return Enumerable.Range(0, count).Select(i => (from + (ulong)i).ToString(CultureInfo.InvariantCulture)).ToList();
            }
        }

        private static bool Fits(ulong value, int bitsCount)
        {
            // A value fits when it is below 2^bitsCount; at 8 bits that is 0 to 255. The 64 guard
            // is needed because C# takes a ulong shift count modulo 64, so 1UL << 64 would be 1,
            // not a value past every ulong.
            return bitsCount >= 64 || value < 1UL << bitsCount;
        }

        public void EnableDeleteButton(bool enable)
        {
            btnRemoveCardNumber.Enabled = enable;
        }

        public void ShowProgramCardNumberButton(bool show)
        {
            // Hides the button rather than disabling it.
            btnProgramCardNumbers.Visible = show;
        }

        public string ButtonReadCardNumbersText { set { btnReadCardNumbers.Text = value; } }

        public string ButtonReadCardNumbersFromFileText { set { btnReadCardNumbersFromFile.Text = value; } }

        public string ButtonAddCardNumberText { set { btnAddCardNumber.Text = value; } }

        public string ButtonAddCardNumbersRangeText { set { btnAddCardNumbersRange.Text = value; } }

        public string ButtonRemoveCardNumberText { set { btnRemoveCardNumber.Text = value; } }

        public string ButtonProgramCardNumbersText { set { btnProgramCardNumbers.Text = value; } }

        public string GridColumnCardNumberHexCaption { set { gridColumnCardNumberHex.Caption = value; } }

        public string GridColumnCardNumberDecCaption { set { gridColumnCardNumberDec.Caption = value; } }

        /// <summary>
        /// The dialog texts are read each time a dialog is built. A null caption or label becomes
        /// empty, and null button texts become OK and Cancel.
        /// </summary>
        public string AddCardNumberViewFormCaption { get; set; }

        public string AddCardNumberViewButtonOKText { get; set; }

        public string AddCardNumberViewButtonCancelText { get; set; }

        public string AddCardNumberViewLabelValue { get; set; }

        public string AddCardNumberViewLabelHexValue { get; set; }

        public string AddCardNumbersRangeViewFormCaption { get; set; }

        public string AddCardNumbersRangeViewButtonOKText { get; set; }

        public string AddCardNumbersRangeViewButtonCancelText { get; set; }

        public string AddCardNumbersRangeViewLabelFromNumber { get; set; }

        public string AddCardNumbersRangeViewLabelCardsCount { get; set; }

        public string AddCardNumbersRangeIsToBigMessage { get; set; }

        /// <summary>A dialog of two labelled values with OK and Cancel.</summary>
        private class CardNumberForm : XtraForm
        {
            /// <summary>
            /// The fields sit at fixed positions to the right of their labels, which start at x =
            /// 12.
            /// </summary>
            private readonly TextEdit _first = new TextEdit { Name = "txtFirst", Location = new Point(160, 12), Width = 180 };
            private readonly TextEdit _second = new TextEdit { Name = "txtSecond", Location = new Point(160, 40), Width = 180 };

            public CardNumberForm(string caption, string okText, string cancelText, string firstLabel, string secondLabel)
            {
                Text = caption ?? string.Empty;
                ClientSize = new Size(360, 110);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                // A button's DialogResult closes the modal dialog with that result. AcceptButton
                // and CancelButton give Enter and Esc the same effect.
                var ok = new SimpleButton { Name = "btnOK", Text = okText ?? "OK", DialogResult = DialogResult.OK, Location = new Point(180, 74) };
                var cancel = new SimpleButton { Name = "btnCancel", Text = cancelText ?? "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(265, 74) };
                Controls.AddRange(new Control[]
                {
                    new LabelControl { Text = firstLabel ?? string.Empty, Location = new Point(12, 15) }, _first,
                    new LabelControl { Text = secondLabel ?? string.Empty, Location = new Point(12, 43) }, _second, ok, cancel
                });
                AcceptButton = ok;
                CancelButton = cancel;
            }

            /// <summary>
            /// Raw text: the caller parses it.
            /// </summary>
            public string First => _first.Text;

            public string Second => _second.Text;
        }
    }
}
