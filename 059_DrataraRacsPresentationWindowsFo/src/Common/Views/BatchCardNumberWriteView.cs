/*
 * A DevExpress WinForms screen for writing batches of card numbers through a card reader device.
 * The view itself makes no decisions: grid, button and radio events are forwarded through the On*
 * methods to EventsHandler, and that handler calls back into the public methods to fill the device
 * list, read the settings, report progress, show each written number and switch controls on or
 * off. Most callbacks first check InvokeRequired, so they can be called from a worker thread and
 * still touch the controls on the UI thread. The _cardNumbers list is bound to the saved-numbers
 * grid and is the only data the view keeps between calls.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonsPanelControl;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Device.RUD.CardReader;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Label = DevExpress.XtraEditors.LabelControl;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class BatchCardNumberWriteView : AddView, IBatchCardNumberWriteView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlDevices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDevices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lblInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPort;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirmwareVersion;
        private DevExpress.XtraEditors.SimpleButton btnRefreshDeviceList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtAscii;
        private DevExpress.XtraEditors.TextEdit txtHex;
        private DevExpress.XtraEditors.TextEdit txtDec;
        private DevExpress.XtraLayout.LayoutControlGroup groupCardNumberSave;
        private DevExpress.XtraLayout.LayoutControlItem itemDEC;
        private DevExpress.XtraLayout.LayoutControlItem itemHEX;
        private DevExpress.XtraLayout.LayoutControlItem itemASCII;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.GridControl gridControlSavedCardNumbers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSavedCardNumbers;
        private DevExpress.XtraEditors.SpinEdit spinCardNumbersCount;
        private DevExpress.XtraLayout.LayoutControlItem itemStartCardNumber;
        private DevExpress.XtraLayout.LayoutControlItem itemCardsCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnStartDesfireCardNumbersWriting;
        private DevExpress.XtraEditors.SimpleButton btnStartClassicCardNumbersWriting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup groupCurrentCardNumber;
        private DevExpress.XtraLayout.LayoutControlGroup groupSettings;
        private DevExpress.XtraLayout.LayoutControlGroup groupSavedCardNumbers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCardNumberDec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCardNumberHex;
        private DevExpress.XtraEditors.LabelControl lblSavingStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SpinEdit spinStartCardNumber;
        private DevExpress.XtraEditors.SimpleButton btnFormatCard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnSelectFile;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.CheckEdit checkFileMode;
        private DevExpress.XtraEditors.CheckEdit checkSequenceMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem itemFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraEditors.MemoEdit txtFileContent;
        private DevExpress.XtraEditors.SimpleButton btnFilePreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit checkRandomMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SpinEdit spinRandomMinCardNumber;
        private DevExpress.XtraLayout.LayoutControlItem itemRandomMinCardNumber;
        private DevExpress.XtraEditors.SpinEdit spinRandomMaxCardNumber;
        private DevExpress.XtraLayout.LayoutControlItem itemRandomMaxCardNumber;
        private DevExpress.XtraEditors.SpinEdit spinRandomCardsCount;
        private DevExpress.XtraLayout.LayoutControlItem itemRandomCardsCount;

        /// <summary>
        /// Rows shown in the saved-numbers grid. Because it is a BindingList, each Add shows up in
        /// the grid at once. Nothing in this class removes items, so the list grows over the life
        /// of the view.
        /// </summary>
        private readonly BindingList<CardNumber> _cardNumbers = new BindingList<CardNumber>();

        public BatchCardNumberWriteView()
        {
            // Must run first, because every control field is null until the designer code creates
            // it.
            InitializeComponent();
            btnRefreshDeviceList.SetSvgImage(StandardCommands.Refresh);
            SetButtonsWidth(146);
            // The devices grid gets the same setting in InitializeComponent, so the column header
            // menu is off in both grids.
            gridViewSavedCardNumbers.OptionsMenu.EnableColumnMenu = false;
        }

        private void GridViewDevicesFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Fires on every change of focus, including the first row gaining focus after
            // FillControls binds devices. The handler can then read the choice through
            // GetSelectedDeviceSerialNumber.
            OnSelectedDeviceChanged();
        }

        private void BtnRefreshDeviceListClick(object sender, EventArgs e)
        {
            OnRefreshDeviceListCommand();
        }

        private void BtnStartClassicCardNumbersWritingClick(object sender, EventArgs e)
        {
            OnStartSaveClassicCardNumberCommand();
        }

        private void BtnStartDesfireCardNumbersWritingClick(object sender, EventArgs e)
        {
            OnStartSaveDesfireCardNumberCommand();
        }

        private void BtnAbortClick(object sender, EventArgs e)
        {
            OnAbortSavingCardNumbersCommand();
        }

        private void BtnFormatCardClick(object sender, EventArgs e)
        {
            OnFormatCardCommand();
        }

        /// <summary>
        /// The three source check edits share RadioGroupIndex 0, so checking one unchecks the
        /// other. CheckedChanged then fires on both boxes, and this guard makes only the newly
        /// checked box notify the handler.
        /// </summary>
        private void CheckSequenceModeCheckedChanged(object sender, EventArgs e)
        {
            if (checkSequenceMode.Checked)
            {
                OnCardNumberSourceChanged();
            }
        }

        private void CheckFileModeCheckedChanged(object sender, EventArgs e)
        {
            if (checkFileMode.Checked)
            {
                OnCardNumberSourceChanged();
            }
        }

        private void CheckRandomModeCheckedChanged(object sender, EventArgs e)
        {
            if (checkRandomMode.Checked)
            {
                OnCardNumberSourceChanged();
            }
        }

        private void BtnSelectFileClick(object sender, EventArgs e)
        {
            OnSelectFileCommand();
        }

        /// <summary>
        /// Only command codes 3 and 16 are handled; they set the enabled state of btnOK and
        /// btnCancel, and any other code is ignored. Invoke is synchronous, so the button state is
        /// already applied when the call returns, even from a worker thread.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 3:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() =>
                            btnOK.Enabled = (commandState == CommandState.Enabled)));
                    }
                    else
                    {
                        btnOK.Enabled = (commandState == CommandState.Enabled);
                    }

                    break;

                case 16:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() =>
                            btnCancel.Enabled = (commandState == CommandState.Enabled)));
                    }
                    else
                    {
                        btnCancel.Enabled = (commandState == CommandState.Enabled);
                    }

                    break;
            }
        }

        public override Color ReadOnlyFieldBackColor => SystemColors.Info;

        /// <summary>
        /// Clears the device grid and the three current-number boxes. The saved-numbers list and
        /// the source settings are left as they are.
        /// </summary>
        public override void ClearControls()
        {
            gridControlDevices.DataSource = null;
            txtDec.Text = string.Empty;
            txtHex.Text = string.Empty;
            txtAscii.Text = string.Empty;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the six source-setting editors are passed. In InitializeComponent each of them
            // gets a Tag naming the value it holds.
            ShowErrors(validationResult, spinStartCardNumber, spinCardNumbersCount, spinRandomCardsCount,
                spinRandomMinCardNumber, spinRandomMaxCardNumber, txtFilePath);
        }

        /// <summary>
        /// The local function captures message. Invoke blocks until the label is shown, so the
        /// error is visible before ShowError returns.
        /// </summary>
        public override void ShowError(string message)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(ShowErrorAction));
            }
            else
            {
                ShowErrorAction();
            }

            void ShowErrorAction()
            {
                ShowErrorBorder = true;
                lblError.Text = message;
                lblError.BackColor = SystemColors.Info;
                lblError.ForeColor = Color.Red;
                lblError.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Information);
                lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                lblError.Visible = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Reverses the border and label parts of ShowError; the label text and image are left as
        /// they are.
        /// </summary>
        public override void HideError()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    ShowErrorBorder = false;
                    lblError.Visible = false;

                    Invalidate();
                }));
            }
            else
            {
                ShowErrorBorder = false;
                lblError.Visible = false;

                Invalidate();
            }
        }

        public override bool DoFullLoadBeforeFillData => true;

        public IBatchCardNumberWriteViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base holds a handler of another type. A
            // null handler passes through, and the On* methods then do nothing because they use ?.
            get => (IBatchCardNumberWriteViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The assignment is wrapped in BeginDataUpdate and EndDataUpdate so the grid refreshes
        /// once. The saved-numbers grid is bound to the same _cardNumbers instance on every call,
        /// so earlier rows stay.
        /// </summary>
        public void FillControls(IList<IRudDevice> devices)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    gridViewDevices.BeginDataUpdate();
                    gridControlDevices.DataSource = devices;
                    gridViewDevices.EndDataUpdate();

                    gridControlSavedCardNumbers.DataSource = _cardNumbers;
                }));
            }
            else
            {
                gridViewDevices.BeginDataUpdate();
                gridControlDevices.DataSource = devices;
                gridViewDevices.EndDataUpdate();

                gridControlSavedCardNumbers.DataSource = _cardNumbers;
            }
        }

        public void SetMaxCardNumberLength(int maxLength)
        {
            // Limits how many characters can be typed into the start number editor. It does not
            // change the editor's MaxValue.
            spinStartCardNumber.Properties.MaxLength = maxLength;
        }

        /// <summary>
        /// Returns an empty string when no row has focus or the focused row is not an IRudDevice,
        /// for example after ClearControls sets the data source to null.
        /// </summary>
        public string GetSelectedDeviceSerialNumber()
        {
            var currentRow = gridViewDevices.GetFocusedRow() as IRudDevice;
            return currentRow == null ? string.Empty : currentRow.SerialNumber;
        }

        public void ClearLastBatchCardNumber()
        {
            // Always uses BeginInvoke, even on the UI thread, so the clear is queued and runs
            // after the caller returns. A FillCurrentCardNumber made on the UI thread right after
            // this call would be wiped by the queued clear.
            BeginInvoke(new Action(() =>
            {
                txtDec.Text = string.Empty;
                txtHex.Text = string.Empty;
                txtAscii.Text = string.Empty;
            }));
        }

        /// <summary>
        /// Appends the number and focuses the last row so the newest entry scrolls into view.
        /// Invoke is synchronous, so the bound list is changed only on the UI thread and the caller
        /// continues after the row is added.
        /// </summary>
        public void AddCardNumber(string cardNumber)
        {
            if (!InvokeRequired)
            {
                _cardNumbers.Add(new CardNumber(cardNumber));
                gridViewSavedCardNumbers.MoveLast();
            }
            else
            {
                Invoke(new Action(() =>
                {
                    _cardNumbers.Add(new CardNumber(cardNumber));
                    gridViewSavedCardNumbers.MoveLast();
                }));
            }
        }

        /// <summary>
        /// Returns the editor's display text rather than its EditValue, so the caller has to parse
        /// it.
        /// </summary>
        public string StartCardNumber => spinStartCardNumber.Text;

        public int CardNumbersCount => ConversionHelper.AsIntValue(spinCardNumbersCount.EditValue);

        public int RandomCardNumbersCount => ConversionHelper.AsIntValue(spinRandomCardsCount.EditValue);

        /// <summary>
        /// The editor's MaxValue, decimal {-1,-1,0,0}, sets the low and middle 32-bit words to all
        /// ones, which is 18446744073709551615 (ulong.MaxValue). Every value the editor accepts
        /// therefore fits this ulong.
        /// </summary>
        public ulong RandomMinCardNumber => ConversionHelper.AsUlongValue(spinRandomMinCardNumber.EditValue);

        public ulong RandomMaxCardNumber => ConversionHelper.AsUlongValue(spinRandomMaxCardNumber.EditValue);

        public void FillCurrentCardNumber(ulong currentCardNumber)
        {
            // X2 gives uppercase hex with at least two digits, so CardNumber always receives hex
            // text. For example 10 becomes "0A", 255 becomes "FF" and 4096 becomes "1000".
            var cardNumberViewModel = new CardNumber(currentCardNumber.ToString("X2"));

            // The conversion is done before marshaling, so only the three text assignments run on
            // the UI thread.
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    txtDec.Text = cardNumberViewModel.DecValue;
                    txtHex.Text = cardNumberViewModel.HexValue;
                    txtAscii.Text = cardNumberViewModel.AsciiValue;
                }));
            }
            else
            {
                txtDec.Text = cardNumberViewModel.DecValue;
                txtHex.Text = cardNumberViewModel.HexValue;
                txtAscii.Text = cardNumberViewModel.AsciiValue;
            }
        }

        /// <summary>
        /// BeginInvoke posts the update and returns at once, so a worker thread reporting status
        /// does not wait for the UI.
        /// </summary>
        public void ShowProcessInfo(string text)
        {
            void Action()
            {
                lblSavingStatus.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Information);
                lblSavingStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                lblSavingStatus.ForeColor = Color.Black;
                lblSavingStatus.Text = text;
            }

            if (InvokeRequired)
            {
                BeginInvoke(new Action(Action));
            }
            else
            {
                Action();
            }
        }

        /// <summary>
        /// Same visual result as ShowProcessInfo. Only the marshaled branch also calls Invalidate
        /// on the view.
        /// </summary>
        public void ShowProcessProgress(string text)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    lblSavingStatus.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Information);
                    lblSavingStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                    lblSavingStatus.ForeColor = Color.Black;
                    lblSavingStatus.Text = text;
                    Invalidate();
                }));
            }
            else
            {
                lblSavingStatus.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Information);
                lblSavingStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                lblSavingStatus.ForeColor = Color.Black;
                lblSavingStatus.Text = text;
            }
        }

        /// <summary>
        /// Uses the critical image and red text. ShowProcessError sets exactly the same appearance.
        /// </summary>
        public void ShowProcessProgressError(string text)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    lblSavingStatus.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Critical);
                    lblSavingStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                    lblSavingStatus.ForeColor = Color.Red;
                    lblSavingStatus.Text = text;
                }));
            }
            else
            {
                lblSavingStatus.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Critical);
                lblSavingStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                lblSavingStatus.ForeColor = Color.Red;
                lblSavingStatus.Text = text;
            }
        }

        public void ShowProcessError(string text)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    lblSavingStatus.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Critical);
                    lblSavingStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                    lblSavingStatus.ForeColor = Color.Red;
                    lblSavingStatus.Text = text;
                }));
            }
            else
            {
                lblSavingStatus.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Critical);
                lblSavingStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                lblSavingStatus.ForeColor = Color.Red;
                lblSavingStatus.Text = text;
            }
        }

        public void FillStartCardNumber(ulong cardNumber)
        {
            // Sets the display text from the decimal form of the number and is not marshaled, so
            // it must be called on the UI thread.
            spinStartCardNumber.Text = cardNumber.ToString();
        }

        /// <summary>
        /// Disables every action button, btnAbort included.
        /// </summary>
        public void DisableAllButtons()
        {
            SetOpacity(50);

            btnSelectFile.Enabled = btnCancel.Enabled = btnFilePreview.Enabled =
                btnOK.Enabled = btnStartDesfireCardNumbersWriting.Enabled = btnStartClassicCardNumbersWriting.Enabled =
                    btnRefreshDeviceList.Enabled = btnFormatCard.Enabled = btnAbort.Enabled = false;

            // DoEvents pumps pending messages so the dimmed, disabled state is painted before the
            // caller goes on with work that may block the UI thread.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// btnAbort is not re-enabled here and stays disabled. The file buttons come back only when
        /// file mode is checked, which matches their state before DisableAllButtons.
        /// </summary>
        public void EnableAllButtons()
        {
            SetOpacity(100);

            btnOK.Enabled = btnCancel.Enabled = btnStartDesfireCardNumbersWriting.Enabled =
                btnStartClassicCardNumbersWriting.Enabled = btnRefreshDeviceList.Enabled = btnFormatCard.Enabled = true;

            if (checkFileMode.Checked)
            {
                btnSelectFile.Enabled = btnFilePreview.Enabled = true;
            }
        }

        /// <summary>
        /// The three radio boxes share one group and sequence mode starts checked in the designer,
        /// so normally exactly one of these three properties is true.
        /// </summary>
        public bool UseSequenceAsCardNumbersSource => checkSequenceMode.Checked;

        public bool UseFileAsCardNumbersSource => checkFileMode.Checked;

        public bool UseRandomAsCardNumbersSource => checkRandomMode.Checked;

        /// <summary>
        /// The Enable/Disable pairs below only toggle the editors of one source each. They never
        /// change which radio is checked.
        /// </summary>
        public void DisableSequenceSourceSettings()
        {
            spinStartCardNumber.Enabled = false;
            spinCardNumbersCount.Enabled = false;
        }

        public void DisableFileSourceSettings()
        {
            txtFilePath.Enabled = false;
            btnSelectFile.Enabled = false;
            btnFilePreview.Enabled = false;
        }

        public void DisableRandomSourceSettings()
        {
            spinRandomMinCardNumber.Enabled = false;
            spinRandomMaxCardNumber.Enabled = false;
            spinRandomCardsCount.Enabled = false;
        }

        public void EnableSequenceSourceSettings()
        {
            spinStartCardNumber.Enabled = true;
            spinCardNumbersCount.Enabled = true;
        }

        /// <summary>
        /// Turns on btnFilePreview even when txtFilePath is empty. TxtFilePathEditValueChanged only
        /// corrects that on the next change of the path.
        /// </summary>
        public void EnableFileSourceSettings()
        {
            txtFilePath.Enabled = true;
            btnSelectFile.Enabled = true;
            btnFilePreview.Enabled = true;
        }

        public void EnableRandomSourceSettings()
        {
            spinRandomMinCardNumber.Enabled = true;
            spinRandomMaxCardNumber.Enabled = true;
            spinRandomCardsCount.Enabled = true;
        }

        public void FillLastSelectedFilePath(string lastSelectedFilePath)
        {
            // Setting the text raises EditValueChanged when the value differs, so the preview
            // button follows whether the path is empty.
            txtFilePath.Text = lastSelectedFilePath;
        }

        public void FillFileCardNumbers(List<ulong> cardNumbersFromFile)
        {
            // The Select is an identity projection. Each number is followed by
            // Environment.NewLine, then RemoveLastCharacter trims the end. For [5, 7] the text
            // before trimming is "5", NewLine, "7", NewLine.
            txtFileContent.Text = cardNumbersFromFile.Select(element => element).
                Aggregate(string.Empty, (result, next) => result + next + Environment.NewLine).RemoveLastCharacter();
        }

        /// <summary>
        /// This and the On* methods below pass straight to EventsHandler with ?., so clicks and
        /// changes are dropped while no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnRefreshDeviceListCommand()
        {
            EventsHandler?.OnRefreshDeviceListCommand();
        }

        public void OnSelectedDeviceChanged()
        {
            EventsHandler?.OnSelectedDeviceChanged();
        }

        public void OnStartSaveClassicCardNumberCommand()
        {
            EventsHandler?.OnStartSaveClassicCardNumberCommand();
        }

        public void OnStartSaveDesfireCardNumberCommand()
        {
            EventsHandler?.OnStartSaveDesfireCardNumberCommand();
        }

        public void OnFormatCardCommand()
        {
            EventsHandler?.OnFormatCardCommand();
        }

        public void OnAbortSavingCardNumbersCommand()
        {
            EventsHandler?.OnAbortSavingCardNumbersCommand();
        }

        public void OnCardNumberSourceChanged()
        {
            EventsHandler?.OnCardNumberSourceChanged();
        }

        public void OnSelectFileCommand()
        {
            EventsHandler?.OnSelectFileCommand();
        }

        /// <summary>
        /// The write-only properties from here on let the caller replace the designer captions. For
        /// example, the handler can set localized text after creating the view.
        /// </summary>
        public string ButtonRefreshDeviceList { set => btnRefreshDeviceList.Text = value; }

        public string ButtonStartSavingClassicCardNumbersText { set => btnStartClassicCardNumbersWriting.Text = value; }

        public string ButtonStartSavingDesfireCardNumbersText { set => btnStartDesfireCardNumbersWriting.Text = value; }

        public string ButtonFormatCardText { set => btnFormatCard.Text = value; }

        public string ButtonAbortText { set => btnAbort.Text = value; }

        public string ButtonFilePreviewText { set => btnFilePreview.Text = value; }

        public string LabelInformation { set => lblInformation.Text = value; }

        /// <summary>
        /// The Label*Number setters change the caption of the layout item next to each text box,
        /// not the read-only boxes themselves.
        /// </summary>
        public string LabelAsciiNumber { set => itemASCII.Text = value; }

        public string LabelDecNumber { set => itemDEC.Text = value; }

        public string LabelHexNumber { set => itemHEX.Text = value; }

        public string LabelStatusInitialText{ set => lblSavingStatus.Text = value; }

        public string LabelStartCardNumber { set => itemStartCardNumber.Text = value; }

        public string LabelCardNumbersCount { set => itemCardsCount.Text = value; }

        public string LabelRandomMinCardNumberText { set => itemRandomMinCardNumber.Text = value; }

        public string LabelRandomMaxCardNumberText { set => itemRandomMaxCardNumber.Text = value; }

        public string LabelRandomCardsCountText { set => itemRandomCardsCount.Text = value; }

        public string GroupCardNumberSavingText { set => groupCardNumberSave.Text = value; }

        public string GroupSettingsText { set => groupSettings.Text = value; }

        public string GroupCurrentCardNumber { set => groupCurrentCardNumber.Text = value; }

        public string GroupSavedCardNumbers { set => groupSavedCardNumbers.Text = value; }

        /// <summary>
        /// Grid captions only; the FieldName bindings set in InitializeComponent stay the same.
        /// </summary>
        public string GridColumnPortText { set => gridColumnPort.Caption = value; }

        public string GridColumnSerialNumberText { set => gridColumnSerialNumber.Caption = value; }

        public string GridColumnDescriptionText { set => gridColumnDescription.Caption = value; }

        public string GridColumnDeviceText { set => gridColumnDevice.Caption = value; }

        public string GridColumnFirmwareVersionText { set => gridColumnFirmwareVersion.Caption = value; }

        public string GridColumnCardNumberDecText { set => gridColumnCardNumberDec.Caption = value; }

        public string GridColumnCardNumberHexText { set => gridColumnCardNumberHex.Caption = value; }

        public string CheckSequenceText { set => checkSequenceMode.Text = value; }

        public string CheckRandomText { set => checkRandomMode.Text = value; }

        public string CheckFileText { set => checkFileMode.Text = value; }

        public string LabelFilePath { set => itemFile.Text = value; }

        public string ButtonSelectFileText { set => btnSelectFile.Text = value; }

        private void FlyoutPanel1ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            // The flyout panel has one button, the close button added in InitializeComponent, so
            // any button click hides the preview.
            flyoutPanel1.HideBeakForm(true);
        }

        private void TxtFilePathEditValueChanged(object sender, EventArgs e)
        {
            // Preview is offered only when a path is present.
            if (txtFilePath.Text.IsNullOrEmpty())
            {
                btnFilePreview.Enabled = false;
            }
            else
            {
                btnFilePreview.Enabled = true;
            }
        }

        private void BtnFilePreviewClick(object sender, EventArgs e)
        {
            EnsureShowBeakForm();
        }

        private void EnsureShowBeakForm()
        {
            // Returns early while the flyout is already open, so a second click does not reopen
            // it.
            if (flyoutPanel1.FlyoutPanelState.IsActive)
                return;

            flyoutPanel1.ShowBeakForm(GetHotPoint());
        }

        private System.Drawing.Point GetHotPoint()
        {
            // The button's Location is relative to layoutControl1, but the point is treated as a
            // position in txtFilePath's client area. With the designer values, 377 − 50 = 327, the
            // text box's left edge plus 327 px, which is layout x 387.
            System.Drawing.Point p = new System.Drawing.Point(btnFilePreview.Location.X - 50, 0);
            return txtFilePath.PointToScreen(p);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Disposes the designer container before the base class cleans up its own
                // controls.
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates every control, wires the event handlers above, and sets the
        /// start state. That state is sequence mode checked, the random and file editors disabled,
        /// and the start, format and abort buttons disabled until the handler enables them. It also
        /// bounds the card count to 1–65536 and makes all spin editors integer-only with the f0
        /// mask. BeginInit and EndInit bracket the setup so the DevExpress components apply their
        /// settings together.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchCardNumberWriteView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnFilePreview = new DevExpress.XtraEditors.SimpleButton();
            btnSelectFile = new DevExpress.XtraEditors.SimpleButton();
            txtFilePath = new DevExpress.XtraEditors.TextEdit();
            checkFileMode = new DevExpress.XtraEditors.CheckEdit();
            checkSequenceMode = new DevExpress.XtraEditors.CheckEdit();
            btnFormatCard = new DevExpress.XtraEditors.SimpleButton();
            lblSavingStatus = new DevExpress.XtraEditors.LabelControl();
            btnAbort = new DevExpress.XtraEditors.SimpleButton();
            btnStartDesfireCardNumbersWriting = new DevExpress.XtraEditors.SimpleButton();
            btnStartClassicCardNumbersWriting = new DevExpress.XtraEditors.SimpleButton();
            gridControlSavedCardNumbers = new DevExpress.XtraGrid.GridControl();
            gridViewSavedCardNumbers = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnCardNumberDec = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnCardNumberHex = new DevExpress.XtraGrid.Columns.GridColumn();
            spinCardNumbersCount = new DevExpress.XtraEditors.SpinEdit();
            txtAscii = new DevExpress.XtraEditors.TextEdit();
            txtHex = new DevExpress.XtraEditors.TextEdit();
            txtDec = new DevExpress.XtraEditors.TextEdit();
            btnRefreshDeviceList = new DevExpress.XtraEditors.SimpleButton();
            lblInformation = new DevExpress.XtraEditors.LabelControl();
            gridControlDevices = new DevExpress.XtraGrid.GridControl();
            gridViewDevices = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnPort = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnFirmwareVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            spinStartCardNumber = new DevExpress.XtraEditors.SpinEdit();
            checkRandomMode = new DevExpress.XtraEditors.CheckEdit();
            spinRandomMinCardNumber = new DevExpress.XtraEditors.SpinEdit();
            spinRandomMaxCardNumber = new DevExpress.XtraEditors.SpinEdit();
            spinRandomCardsCount = new DevExpress.XtraEditors.SpinEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            groupCardNumberSave = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            groupCurrentCardNumber = new DevExpress.XtraLayout.LayoutControlGroup();
            itemDEC = new DevExpress.XtraLayout.LayoutControlItem();
            itemHEX = new DevExpress.XtraLayout.LayoutControlItem();
            itemASCII = new DevExpress.XtraLayout.LayoutControlItem();
            groupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            itemStartCardNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            itemCardsCount = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            itemRandomMinCardNumber = new DevExpress.XtraLayout.LayoutControlItem();
            itemRandomCardsCount = new DevExpress.XtraLayout.LayoutControlItem();
            itemRandomMaxCardNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            itemFile = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            groupSavedCardNumbers = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            txtFileContent = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtFilePath.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkFileMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkSequenceMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlSavedCardNumbers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSavedCardNumbers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinCardNumbersCount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAscii.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtHex.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDec.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlDevices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDevices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinStartCardNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkRandomMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinRandomMinCardNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinRandomMaxCardNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinRandomCardsCount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupCardNumberSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupCurrentCardNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDEC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemHEX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemASCII).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemStartCardNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCardsCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemRandomMinCardNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemRandomCardsCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemRandomMaxCardNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemFile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupSavedCardNumbers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)flyoutPanel1).BeginInit();
            flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutPanelControl1).BeginInit();
            flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtFileContent.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(588, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(678, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 730);
            layoutControlBase.Size = new System.Drawing.Size(766, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblError.Appearance.Image");
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImage = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(766, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(btnFilePreview);
            layoutControl1.Controls.Add(btnSelectFile);
            layoutControl1.Controls.Add(txtFilePath);
            layoutControl1.Controls.Add(checkFileMode);
            layoutControl1.Controls.Add(checkSequenceMode);
            layoutControl1.Controls.Add(btnFormatCard);
            layoutControl1.Controls.Add(lblSavingStatus);
            layoutControl1.Controls.Add(btnAbort);
            layoutControl1.Controls.Add(btnStartDesfireCardNumbersWriting);
            layoutControl1.Controls.Add(btnStartClassicCardNumbersWriting);
            layoutControl1.Controls.Add(gridControlSavedCardNumbers);
            layoutControl1.Controls.Add(spinCardNumbersCount);
            layoutControl1.Controls.Add(txtAscii);
            layoutControl1.Controls.Add(txtHex);
            layoutControl1.Controls.Add(txtDec);
            layoutControl1.Controls.Add(btnRefreshDeviceList);
            layoutControl1.Controls.Add(lblInformation);
            layoutControl1.Controls.Add(gridControlDevices);
            layoutControl1.Controls.Add(spinStartCardNumber);
            layoutControl1.Controls.Add(checkRandomMode);
            layoutControl1.Controls.Add(spinRandomMinCardNumber);
            layoutControl1.Controls.Add(spinRandomMaxCardNumber);
            layoutControl1.Controls.Add(spinRandomCardsCount);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 20);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(766, 710);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnFilePreview
            // 
            controlIdExtender.SetControlId(btnFilePreview, null);
            btnFilePreview.Enabled = false;
            btnFilePreview.ImageOptions.Image = Properties.Resources.preview_16x16;
            btnFilePreview.Location = new System.Drawing.Point(377, 436);
            btnFilePreview.Name = "btnFilePreview";
            btnFilePreview.Size = new System.Drawing.Size(97, 22);
            btnFilePreview.StyleController = layoutControl1;
            btnFilePreview.TabIndex = 30;
            btnFilePreview.Text = "Preview";
            btnFilePreview.Click += new System.EventHandler(BtnFilePreviewClick);
            // 
            // btnSelectFile
            // 
            controlIdExtender.SetControlId(btnSelectFile, null);
            btnSelectFile.Enabled = false;
            btnSelectFile.Location = new System.Drawing.Point(478, 436);
            btnSelectFile.Name = "btnSelectFile";
            btnSelectFile.Size = new System.Drawing.Size(93, 22);
            btnSelectFile.StyleController = layoutControl1;
            btnSelectFile.TabIndex = 29;
            btnSelectFile.Text = "Select";
            btnSelectFile.Click += new System.EventHandler(BtnSelectFileClick);
            // 
            // txtFilePath
            // 
            controlIdExtender.SetControlId(txtFilePath, "FilePath");
            txtFilePath.Enabled = false;
            txtFilePath.Location = new System.Drawing.Point(60, 438);
            txtFilePath.Name = "txtFilePath";
            txtFilePath.Properties.ReadOnly = true;
            txtFilePath.Size = new System.Drawing.Size(311, 20);
            txtFilePath.StyleController = layoutControl1;
            txtFilePath.TabIndex = 28;
            txtFilePath.Tag = "FilePath";
            txtFilePath.EditValueChanged += new System.EventHandler(TxtFilePathEditValueChanged);
            // 
            // checkFileMode
            // 
            controlIdExtender.SetControlId(checkFileMode, null);
            checkFileMode.Location = new System.Drawing.Point(19, 410);
            checkFileMode.Name = "checkFileMode";
            checkFileMode.Properties.Caption = "File";
            checkFileMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            checkFileMode.Properties.RadioGroupIndex = 0;
            checkFileMode.Size = new System.Drawing.Size(550, 20);
            checkFileMode.StyleController = layoutControl1;
            checkFileMode.TabIndex = 27;
            checkFileMode.TabStop = false;
            checkFileMode.CheckedChanged += new System.EventHandler(CheckFileModeCheckedChanged);
            // 
            // checkSequenceMode
            // 
            controlIdExtender.SetControlId(checkSequenceMode, null);
            checkSequenceMode.EditValue = true;
            checkSequenceMode.Location = new System.Drawing.Point(19, 270);
            checkSequenceMode.Name = "checkSequenceMode";
            checkSequenceMode.Properties.Caption = "Sequence";
            checkSequenceMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            checkSequenceMode.Properties.RadioGroupIndex = 0;
            checkSequenceMode.Size = new System.Drawing.Size(550, 20);
            checkSequenceMode.StyleController = layoutControl1;
            checkSequenceMode.TabIndex = 26;
            checkSequenceMode.CheckedChanged += new System.EventHandler(CheckSequenceModeCheckedChanged);
            // 
            // btnFormatCard
            // 
            controlIdExtender.SetControlId(btnFormatCard, "ButtonFormatCard");
            btnFormatCard.Enabled = false;
            btnFormatCard.Location = new System.Drawing.Point(578, 296);
            btnFormatCard.Name = "btnFormatCard";
            btnFormatCard.Size = new System.Drawing.Size(174, 22);
            btnFormatCard.StyleController = layoutControl1;
            btnFormatCard.TabIndex = 25;
            btnFormatCard.Tag = "ButtonFormatCard";
            btnFormatCard.Text = "Format card";
            btnFormatCard.Click += new System.EventHandler(BtnFormatCardClick);
            // 
            // lblSavingStatus
            // 
            lblSavingStatus.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblSavingStatus.Appearance.ForeColor = System.Drawing.Color.Black;
            lblSavingStatus.Appearance.Options.UseBackColor = true;
            lblSavingStatus.Appearance.Options.UseForeColor = true;
            lblSavingStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            controlIdExtender.SetControlId(lblSavingStatus, null);
            lblSavingStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblSavingStatus.Location = new System.Drawing.Point(14, 171);
            lblSavingStatus.Name = "lblSavingStatus";
            lblSavingStatus.Padding = new System.Windows.Forms.Padding(6);
            lblSavingStatus.Size = new System.Drawing.Size(738, 69);
            lblSavingStatus.StyleController = layoutControl1;
            lblSavingStatus.TabIndex = 24;
            // 
            // btnAbort
            // 
            controlIdExtender.SetControlId(btnAbort, "ButtonAbort");
            btnAbort.Enabled = false;
            btnAbort.Location = new System.Drawing.Point(578, 322);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new System.Drawing.Size(174, 22);
            btnAbort.StyleController = layoutControl1;
            btnAbort.TabIndex = 23;
            btnAbort.Text = "Abort";
            btnAbort.Click += new System.EventHandler(BtnAbortClick);
            // 
            // btnStartDesfireCardNumbersWriting
            // 
            controlIdExtender.SetControlId(btnStartDesfireCardNumbersWriting, "ButtonStartDesfire");
            btnStartDesfireCardNumbersWriting.Enabled = false;
            btnStartDesfireCardNumbersWriting.Location = new System.Drawing.Point(578, 270);
            btnStartDesfireCardNumbersWriting.Name = "btnStartDesfireCardNumbersWriting";
            btnStartDesfireCardNumbersWriting.Size = new System.Drawing.Size(174, 22);
            btnStartDesfireCardNumbersWriting.StyleController = layoutControl1;
            btnStartDesfireCardNumbersWriting.TabIndex = 21;
            btnStartDesfireCardNumbersWriting.Text = "Start write Card Numbers (Desfire)";
            btnStartDesfireCardNumbersWriting.Click += new System.EventHandler(BtnStartDesfireCardNumbersWritingClick);
            // 
            // btnStartClassicCardNumbersWriting
            // 
            controlIdExtender.SetControlId(btnStartClassicCardNumbersWriting, "ButtonStartClassic");
            btnStartClassicCardNumbersWriting.Enabled = false;
            btnStartClassicCardNumbersWriting.Location = new System.Drawing.Point(578, 244);
            btnStartClassicCardNumbersWriting.Name = "btnStartClassicCardNumbersWriting";
            btnStartClassicCardNumbersWriting.Size = new System.Drawing.Size(174, 22);
            btnStartClassicCardNumbersWriting.StyleController = layoutControl1;
            btnStartClassicCardNumbersWriting.TabIndex = 20;
            btnStartClassicCardNumbersWriting.Text = "Start write Card Numbers (Classic)";
            btnStartClassicCardNumbersWriting.Click += new System.EventHandler(BtnStartClassicCardNumbersWritingClick);
            // 
            // gridControlSavedCardNumbers
            // 
            controlIdExtender.SetControlId(gridControlSavedCardNumbers, null);
            gridControlSavedCardNumbers.Location = new System.Drawing.Point(17, 602);
            gridControlSavedCardNumbers.MainView = gridViewSavedCardNumbers;
            gridControlSavedCardNumbers.Name = "gridControlSavedCardNumbers";
            gridControlSavedCardNumbers.Size = new System.Drawing.Size(554, 91);
            gridControlSavedCardNumbers.TabIndex = 19;
            gridControlSavedCardNumbers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewSavedCardNumbers});
            // 
            // gridViewSavedCardNumbers
            // 
            gridViewSavedCardNumbers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnCardNumberDec,
            gridColumnCardNumberHex});
            gridViewSavedCardNumbers.GridControl = gridControlSavedCardNumbers;
            gridViewSavedCardNumbers.Name = "gridViewSavedCardNumbers";
            gridViewSavedCardNumbers.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnCardNumberDec
            // 
            gridColumnCardNumberDec.Caption = "Card Number (DEC)";
            gridColumnCardNumberDec.FieldName = "DecValue";
            gridColumnCardNumberDec.Name = "gridColumnCardNumberDec";
            gridColumnCardNumberDec.OptionsColumn.AllowEdit = false;
            gridColumnCardNumberDec.OptionsColumn.AllowFocus = false;
            gridColumnCardNumberDec.Visible = true;
            gridColumnCardNumberDec.VisibleIndex = 0;
            // 
            // gridColumnCardNumberHex
            // 
            gridColumnCardNumberHex.Caption = "Card Number (HEX)";
            gridColumnCardNumberHex.FieldName = "HexValue";
            gridColumnCardNumberHex.Name = "gridColumnCardNumberHex";
            gridColumnCardNumberHex.OptionsColumn.AllowEdit = false;
            gridColumnCardNumberHex.OptionsColumn.AllowFocus = false;
            gridColumnCardNumberHex.Visible = true;
            gridColumnCardNumberHex.VisibleIndex = 1;
            // 
            // spinCardNumbersCount
            // 
            controlIdExtender.SetControlId(spinCardNumbersCount, "CardNumbersCount");
            spinCardNumbersCount.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinCardNumbersCount.Location = new System.Drawing.Point(461, 298);
            spinCardNumbersCount.Name = "spinCardNumbersCount";
            spinCardNumbersCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinCardNumbersCount.Properties.IsFloatValue = false;
            spinCardNumbersCount.Properties.Mask.EditMask = "f0";
            spinCardNumbersCount.Properties.MaxValue = new decimal(new int[] { 65536, 0, 0, 0 });
            spinCardNumbersCount.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinCardNumbersCount.Size = new System.Drawing.Size(108, 20);
            spinCardNumbersCount.StyleController = layoutControl1;
            spinCardNumbersCount.TabIndex = 18;
            spinCardNumbersCount.Tag = "CardNumbersCount";
            // 
            // txtAscii
            // 
            controlIdExtender.SetControlId(txtAscii, "BatchCardNumberAscii");
            txtAscii.Location = new System.Drawing.Point(79, 549);
            txtAscii.Name = "txtAscii";
            txtAscii.Properties.ReadOnly = true;
            txtAscii.Size = new System.Drawing.Size(490, 20);
            txtAscii.StyleController = layoutControl1;
            txtAscii.TabIndex = 10;
            txtAscii.Tag = "BatchCardNumberAscii";
            // 
            // txtHex
            // 
            controlIdExtender.SetControlId(txtHex, "BatchCardNumberHex");
            txtHex.Location = new System.Drawing.Point(79, 521);
            txtHex.Name = "txtHex";
            txtHex.Properties.ReadOnly = true;
            txtHex.Size = new System.Drawing.Size(490, 20);
            txtHex.StyleController = layoutControl1;
            txtHex.TabIndex = 9;
            txtHex.Tag = "BatchCardNumberHex";
            // 
            // txtDec
            // 
            controlIdExtender.SetControlId(txtDec, "BatchCardNumberDec");
            txtDec.Location = new System.Drawing.Point(79, 493);
            txtDec.Name = "txtDec";
            txtDec.Properties.ReadOnly = true;
            txtDec.Size = new System.Drawing.Size(490, 20);
            txtDec.StyleController = layoutControl1;
            txtDec.TabIndex = 8;
            txtDec.Tag = "BatchCardNumberDec";
            // 
            // btnRefreshDeviceList
            // 
            controlIdExtender.SetControlId(btnRefreshDeviceList, null);
            btnRefreshDeviceList.Location = new System.Drawing.Point(666, 26);
            btnRefreshDeviceList.Name = "btnRefreshDeviceList";
            btnRefreshDeviceList.Size = new System.Drawing.Size(98, 22);
            btnRefreshDeviceList.StyleController = layoutControl1;
            btnRefreshDeviceList.TabIndex = 7;
            btnRefreshDeviceList.Text = "Refresh";
            btnRefreshDeviceList.Click += new System.EventHandler(BtnRefreshDeviceListClick);
            // 
            // lblInformation
            // 
            lblInformation.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblInformation.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            lblInformation.Appearance.Image = Properties.Resources.about_32x32;
            lblInformation.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblInformation.Appearance.Options.UseBackColor = true;
            lblInformation.Appearance.Options.UseForeColor = true;
            lblInformation.Appearance.Options.UseImage = true;
            lblInformation.Appearance.Options.UseImageAlign = true;
            lblInformation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            controlIdExtender.SetControlId(lblInformation, null);
            lblInformation.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblInformation.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("lblInformation.ImageOptions.Image");
            lblInformation.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            lblInformation.Location = new System.Drawing.Point(2, 2);
            lblInformation.Name = "lblInformation";
            lblInformation.Size = new System.Drawing.Size(762, 20);
            lblInformation.StyleController = layoutControl1;
            lblInformation.TabIndex = 5;
            lblInformation.Text = "Select the device from which you would like to Write the data.";
            // 
            // gridControlDevices
            // 
            controlIdExtender.SetControlId(gridControlDevices, null);
            gridLevelNode1.RelationName = "Level1";
            gridControlDevices.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            gridControlDevices.Location = new System.Drawing.Point(2, 52);
            gridControlDevices.MainView = gridViewDevices;
            gridControlDevices.Name = "gridControlDevices";
            gridControlDevices.Size = new System.Drawing.Size(762, 82);
            gridControlDevices.TabIndex = 4;
            gridControlDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewDevices});
            // 
            // gridViewDevices
            // 
            gridViewDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnPort,
            gridColumnSerialNumber,
            gridColumnDescription,
            gridColumnDevice,
            gridColumnFirmwareVersion});
            gridViewDevices.GridControl = gridControlDevices;
            gridViewDevices.Name = "gridViewDevices";
            gridViewDevices.OptionsMenu.EnableColumnMenu = false;
            gridViewDevices.OptionsView.ShowGroupPanel = false;
            gridViewDevices.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridViewDevicesFocusedRowChanged);
            // 
            // gridColumnPort
            // 
            gridColumnPort.Caption = "Port";
            gridColumnPort.FieldName = "Port";
            gridColumnPort.Name = "gridColumnPort";
            gridColumnPort.OptionsColumn.AllowEdit = false;
            gridColumnPort.OptionsColumn.AllowFocus = false;
            gridColumnPort.Visible = true;
            gridColumnPort.VisibleIndex = 0;
            gridColumnPort.Width = 113;
            // 
            // gridColumnSerialNumber
            // 
            gridColumnSerialNumber.Caption = "Serial Number";
            gridColumnSerialNumber.FieldName = "SerialNumber";
            gridColumnSerialNumber.Name = "gridColumnSerialNumber";
            gridColumnSerialNumber.OptionsColumn.AllowEdit = false;
            gridColumnSerialNumber.OptionsColumn.AllowFocus = false;
            gridColumnSerialNumber.Visible = true;
            gridColumnSerialNumber.VisibleIndex = 1;
            gridColumnSerialNumber.Width = 139;
            // 
            // gridColumnDescription
            // 
            gridColumnDescription.Caption = "Description";
            gridColumnDescription.FieldName = "Description";
            gridColumnDescription.Name = "gridColumnDescription";
            gridColumnDescription.OptionsColumn.AllowEdit = false;
            gridColumnDescription.OptionsColumn.AllowFocus = false;
            gridColumnDescription.Visible = true;
            gridColumnDescription.VisibleIndex = 2;
            gridColumnDescription.Width = 161;
            // 
            // gridColumnDevice
            // 
            gridColumnDevice.Caption = "Device ";
            gridColumnDevice.FieldName = "DeviceName";
            gridColumnDevice.Name = "gridColumnDevice";
            gridColumnDevice.OptionsColumn.AllowEdit = false;
            gridColumnDevice.OptionsColumn.AllowFocus = false;
            gridColumnDevice.Visible = true;
            gridColumnDevice.VisibleIndex = 3;
            gridColumnDevice.Width = 161;
            // 
            // gridColumnFirmwareVersion
            // 
            gridColumnFirmwareVersion.Caption = "Firmware Version";
            gridColumnFirmwareVersion.FieldName = "FirmwareVersion";
            gridColumnFirmwareVersion.Name = "gridColumnFirmwareVersion";
            gridColumnFirmwareVersion.OptionsColumn.AllowEdit = false;
            gridColumnFirmwareVersion.OptionsColumn.AllowFocus = false;
            gridColumnFirmwareVersion.Visible = true;
            gridColumnFirmwareVersion.VisibleIndex = 4;
            gridColumnFirmwareVersion.Width = 166;
            // 
            // spinStartCardNumber
            // 
            controlIdExtender.SetControlId(spinStartCardNumber, "StartCardNumber");
            spinStartCardNumber.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinStartCardNumber.Location = new System.Drawing.Point(170, 298);
            spinStartCardNumber.Name = "spinStartCardNumber";
            spinStartCardNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinStartCardNumber.Properties.IsFloatValue = false;
            spinStartCardNumber.Properties.Mask.EditMask = "f0";
            spinStartCardNumber.Properties.MaxValue = new decimal(new int[] { -1, -1, 0, 0 });
            spinStartCardNumber.Size = new System.Drawing.Size(201, 20);
            spinStartCardNumber.StyleController = layoutControl1;
            spinStartCardNumber.TabIndex = 17;
            spinStartCardNumber.Tag = "StartCardNumber";
            // 
            // checkRandomMode
            // 
            controlIdExtender.SetControlId(checkRandomMode, null);
            checkRandomMode.Location = new System.Drawing.Point(19, 326);
            checkRandomMode.Name = "checkRandomMode";
            checkRandomMode.Properties.Caption = "Random";
            checkRandomMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            checkRandomMode.Properties.RadioGroupIndex = 0;
            checkRandomMode.Size = new System.Drawing.Size(550, 20);
            checkRandomMode.StyleController = layoutControl1;
            checkRandomMode.TabIndex = 27;
            checkRandomMode.TabStop = false;
            checkRandomMode.CheckedChanged += new System.EventHandler(CheckRandomModeCheckedChanged);
            // 
            // spinRandomMinCardNumber
            // 
            controlIdExtender.SetControlId(spinRandomMinCardNumber, null);
            spinRandomMinCardNumber.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinRandomMinCardNumber.Enabled = false;
            spinRandomMinCardNumber.Location = new System.Drawing.Point(170, 354);
            spinRandomMinCardNumber.Name = "spinRandomMinCardNumber";
            spinRandomMinCardNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinRandomMinCardNumber.Properties.IsFloatValue = false;
            spinRandomMinCardNumber.Properties.Mask.EditMask = "f0";
            spinRandomMinCardNumber.Properties.MaxValue = new decimal(new int[] { -1, -1, 0, 0 });
            spinRandomMinCardNumber.Size = new System.Drawing.Size(201, 20);
            spinRandomMinCardNumber.StyleController = layoutControl1;
            spinRandomMinCardNumber.TabIndex = 17;
            spinRandomMinCardNumber.Tag = "RandomMinCardNumber";
            // 
            // spinRandomMaxCardNumber
            // 
            controlIdExtender.SetControlId(spinRandomMaxCardNumber, null);
            spinRandomMaxCardNumber.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinRandomMaxCardNumber.Enabled = false;
            spinRandomMaxCardNumber.Location = new System.Drawing.Point(170, 382);
            spinRandomMaxCardNumber.Name = "spinRandomMaxCardNumber";
            spinRandomMaxCardNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinRandomMaxCardNumber.Properties.IsFloatValue = false;
            spinRandomMaxCardNumber.Properties.Mask.EditMask = "f0";
            spinRandomMaxCardNumber.Properties.MaxValue = new decimal(new int[] { -1, -1, 0, 0 });
            spinRandomMaxCardNumber.Size = new System.Drawing.Size(201, 20);
            spinRandomMaxCardNumber.StyleController = layoutControl1;
            spinRandomMaxCardNumber.TabIndex = 17;
            spinRandomMaxCardNumber.Tag = "RandomMaxCardNumber";
            // 
            // spinRandomCardsCount
            // 
            controlIdExtender.SetControlId(spinRandomCardsCount, null);
            spinRandomCardsCount.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinRandomCardsCount.Enabled = false;
            spinRandomCardsCount.Location = new System.Drawing.Point(500, 354);
            spinRandomCardsCount.Name = "spinRandomCardsCount";
            spinRandomCardsCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinRandomCardsCount.Properties.IsFloatValue = false;
            spinRandomCardsCount.Properties.Mask.EditMask = "f0";
            spinRandomCardsCount.Properties.MaxValue = new decimal(new int[] { -1, -1, 0, 0 });
            spinRandomCardsCount.Size = new System.Drawing.Size(69, 20);
            spinRandomCardsCount.StyleController = layoutControl1;
            spinRandomCardsCount.TabIndex = 17;
            spinRandomCardsCount.Tag = "RandomCardNumbersCount";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem2,
            layoutControlItem3,
            emptySpaceItem2,
            groupCardNumberSave});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(766, 710);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControlDevices;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 50);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(766, 86);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = lblInformation;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(766, 24);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btnRefreshDeviceList;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(664, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(102, 26);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 24);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(664, 26);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupCardNumberSave
            // 
            groupCardNumberSave.CustomizationFormText = "groupCardNumberSave";
            groupCardNumberSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            emptySpaceItem4,
            groupCurrentCardNumber,
            groupSettings,
            groupSavedCardNumbers,
            layoutControlItem5,
            layoutControlItem4,
            layoutControlItem7,
            layoutControlItem8,
            layoutControlItem6});
            groupCardNumberSave.Location = new System.Drawing.Point(0, 136);
            groupCardNumberSave.Name = "groupCardNumberSave";
            groupCardNumberSave.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            groupCardNumberSave.Size = new System.Drawing.Size(766, 574);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new System.Drawing.Point(564, 177);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(178, 352);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupCurrentCardNumber
            // 
            groupCurrentCardNumber.CustomizationFormText = "groupCurrentCardNumber";
            groupCurrentCardNumber.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            itemDEC,
            itemHEX,
            itemASCII});
            groupCurrentCardNumber.Location = new System.Drawing.Point(0, 296);
            groupCurrentCardNumber.Name = "groupCurrentCardNumber";
            groupCurrentCardNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupCurrentCardNumber.Size = new System.Drawing.Size(564, 111);
            // 
            // itemDEC
            // 
            itemDEC.Control = txtDec;
            itemDEC.CustomizationFormText = "itemDEC";
            itemDEC.Location = new System.Drawing.Point(0, 0);
            itemDEC.Name = "itemDEC";
            itemDEC.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDEC.Size = new System.Drawing.Size(558, 28);
            itemDEC.TextSize = new System.Drawing.Size(48, 13);
            // 
            // itemHEX
            // 
            itemHEX.Control = txtHex;
            itemHEX.CustomizationFormText = "itemHEX";
            itemHEX.Location = new System.Drawing.Point(0, 28);
            itemHEX.Name = "itemHEX";
            itemHEX.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemHEX.Size = new System.Drawing.Size(558, 28);
            itemHEX.TextSize = new System.Drawing.Size(48, 13);
            // 
            // itemASCII
            // 
            itemASCII.Control = txtAscii;
            itemASCII.CustomizationFormText = "itemASCII";
            itemASCII.Location = new System.Drawing.Point(0, 56);
            itemASCII.Name = "itemASCII";
            itemASCII.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemASCII.Size = new System.Drawing.Size(558, 28);
            itemASCII.TextSize = new System.Drawing.Size(48, 13);
            // 
            // groupSettings
            // 
            groupSettings.CustomizationFormText = "groupSettings";
            groupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            itemStartCardNumber,
            layoutControlItem10,
            itemCardsCount,
            layoutControlItem14,
            itemRandomMinCardNumber,
            itemRandomCardsCount,
            itemRandomMaxCardNumber,
            layoutControlItem11,
            itemFile,
            layoutControlItem13,
            layoutControlItem12});
            groupSettings.Location = new System.Drawing.Point(0, 73);
            groupSettings.Name = "groupSettings";
            groupSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            groupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupSettings.Size = new System.Drawing.Size(564, 223);
            // 
            // itemStartCardNumber
            // 
            itemStartCardNumber.Control = spinStartCardNumber;
            itemStartCardNumber.CustomizationFormText = "itemStartCardNumber";
            itemStartCardNumber.Location = new System.Drawing.Point(0, 28);
            itemStartCardNumber.Name = "itemStartCardNumber";
            itemStartCardNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemStartCardNumber.Size = new System.Drawing.Size(360, 28);
            itemStartCardNumber.TextSize = new System.Drawing.Size(139, 13);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = checkSequenceMode;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem10.Size = new System.Drawing.Size(558, 28);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // itemCardsCount
            // 
            itemCardsCount.Control = spinCardNumbersCount;
            itemCardsCount.CustomizationFormText = "itemCardsCount";
            itemCardsCount.Location = new System.Drawing.Point(360, 28);
            itemCardsCount.Name = "itemCardsCount";
            itemCardsCount.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCardsCount.Size = new System.Drawing.Size(198, 28);
            itemCardsCount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            itemCardsCount.TextSize = new System.Drawing.Size(77, 13);
            itemCardsCount.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = checkRandomMode;
            layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem14.CustomizationFormText = "layoutControlItem11";
            layoutControlItem14.Location = new System.Drawing.Point(0, 56);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem14.Size = new System.Drawing.Size(558, 28);
            layoutControlItem14.Text = "layoutControlItem11";
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // itemRandomMinCardNumber
            // 
            itemRandomMinCardNumber.Control = spinRandomMinCardNumber;
            itemRandomMinCardNumber.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemRandomMinCardNumber.CustomizationFormText = "itemRandomMinCardNumber";
            itemRandomMinCardNumber.Location = new System.Drawing.Point(0, 84);
            itemRandomMinCardNumber.Name = "itemRandomMinCardNumber";
            itemRandomMinCardNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRandomMinCardNumber.Size = new System.Drawing.Size(360, 28);
            itemRandomMinCardNumber.TextSize = new System.Drawing.Size(139, 13);
            // 
            // itemRandomCardsCount
            // 
            itemRandomCardsCount.Control = spinRandomCardsCount;
            itemRandomCardsCount.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemRandomCardsCount.CustomizationFormText = "itemRandomCardsCount";
            itemRandomCardsCount.Location = new System.Drawing.Point(360, 84);
            itemRandomCardsCount.Name = "itemRandomCardsCount";
            itemRandomCardsCount.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRandomCardsCount.Size = new System.Drawing.Size(198, 56);
            itemRandomCardsCount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            itemRandomCardsCount.TextSize = new System.Drawing.Size(116, 13);
            itemRandomCardsCount.TextToControlDistance = 5;
            // 
            // itemRandomMaxCardNumber
            // 
            itemRandomMaxCardNumber.Control = spinRandomMaxCardNumber;
            itemRandomMaxCardNumber.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemRandomMaxCardNumber.CustomizationFormText = "itemRandomMaxCardNumber";
            itemRandomMaxCardNumber.Location = new System.Drawing.Point(0, 112);
            itemRandomMaxCardNumber.Name = "itemRandomMaxCardNumber";
            itemRandomMaxCardNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRandomMaxCardNumber.Size = new System.Drawing.Size(360, 28);
            itemRandomMaxCardNumber.TextSize = new System.Drawing.Size(139, 13);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = checkFileMode;
            layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            layoutControlItem11.Location = new System.Drawing.Point(0, 140);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem11.Size = new System.Drawing.Size(558, 28);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // itemFile
            // 
            itemFile.Control = txtFilePath;
            itemFile.CustomizationFormText = "itemFile";
            itemFile.Location = new System.Drawing.Point(0, 168);
            itemFile.Name = "itemFile";
            itemFile.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemFile.Size = new System.Drawing.Size(360, 28);
            itemFile.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            itemFile.TextSize = new System.Drawing.Size(36, 13);
            itemFile.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = btnFilePreview;
            layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            layoutControlItem13.Location = new System.Drawing.Point(360, 168);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(101, 28);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = btnSelectFile;
            layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            layoutControlItem12.Location = new System.Drawing.Point(461, 168);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(97, 28);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // groupSavedCardNumbers
            // 
            groupSavedCardNumbers.CustomizationFormText = "groupSavedCardNumbers";
            groupSavedCardNumbers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem9});
            groupSavedCardNumbers.Location = new System.Drawing.Point(0, 407);
            groupSavedCardNumbers.Name = "groupSavedCardNumbers";
            groupSavedCardNumbers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupSavedCardNumbers.Size = new System.Drawing.Size(564, 122);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = gridControlSavedCardNumbers;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(558, 95);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnStartDesfireCardNumbersWriting;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(564, 99);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(178, 26);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btnStartClassicCardNumbersWriting;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(564, 73);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(178, 26);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btnAbort;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new System.Drawing.Point(564, 151);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(178, 26);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = lblSavingStatus;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.ImageOptions.Image = Properties.Resources.loading;
            layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            layoutControlItem8.MinSize = new System.Drawing.Size(4, 17);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(742, 73);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnFormatCard;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(564, 125);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(178, 26);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // flyoutPanel1
            // 
            controlIdExtender.SetControlId(flyoutPanel1, null);
            flyoutPanel1.Controls.Add(flyoutPanelControl1);
            flyoutPanel1.Location = new System.Drawing.Point(117, 0);
            flyoutPanel1.Name = "flyoutPanel1";
            flyoutPanel1.Options.CloseOnOuterClick = true;
            buttonImageOptions1.Image = Properties.Resources.close_16x16;
            flyoutPanel1.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Button", false, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false)});
            flyoutPanel1.OptionsButtonPanel.ShowButtonPanel = true;
            flyoutPanel1.OwnerControl = this;
            flyoutPanel1.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            flyoutPanel1.Size = new System.Drawing.Size(338, 133);
            flyoutPanel1.TabIndex = 2;
            flyoutPanel1.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(FlyoutPanel1ButtonClick);
            // 
            // flyoutPanelControl1
            // 
            controlIdExtender.SetControlId(flyoutPanelControl1, null);
            flyoutPanelControl1.Controls.Add(txtFileContent);
            flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            flyoutPanelControl1.FlyoutPanel = flyoutPanel1;
            flyoutPanelControl1.Location = new System.Drawing.Point(0, 30);
            flyoutPanelControl1.Name = "flyoutPanelControl1";
            flyoutPanelControl1.Size = new System.Drawing.Size(338, 103);
            flyoutPanelControl1.TabIndex = 0;
            // 
            // txtFileContent
            // 
            controlIdExtender.SetControlId(txtFileContent, null);
            txtFileContent.Dock = System.Windows.Forms.DockStyle.Fill;
            txtFileContent.Location = new System.Drawing.Point(2, 2);
            txtFileContent.Name = "txtFileContent";
            txtFileContent.Properties.ReadOnly = true;
            txtFileContent.Size = new System.Drawing.Size(334, 99);
            txtFileContent.TabIndex = 0;
            // 
            // BatchCardNumberWriteView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(flyoutPanel1);
            Controls.Add(layoutControl1);
            Name = "BatchCardNumberWriteView";
            ParentHeight = 758;
            ParentWidth = 766;
            Size = new System.Drawing.Size(766, 758);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            Controls.SetChildIndex(flyoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtFilePath.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkFileMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkSequenceMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlSavedCardNumbers).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSavedCardNumbers).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinCardNumbersCount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAscii.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtHex.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDec.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlDevices).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDevices).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinStartCardNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkRandomMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinRandomMinCardNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinRandomMaxCardNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinRandomCardsCount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupCardNumberSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupCurrentCardNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDEC).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemHEX).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemASCII).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemStartCardNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCardsCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemRandomMinCardNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemRandomCardsCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemRandomMaxCardNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemFile).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupSavedCardNumbers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutPanel1).EndInit();
            flyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutPanelControl1).EndInit();
            flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtFileContent.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
