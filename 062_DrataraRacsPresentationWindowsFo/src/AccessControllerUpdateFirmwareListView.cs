/*
 * Shows a dialog where the user picks a firmware file with the .frg extension, ticks controllers
 * in a grid and starts sending firmware to them. Button clicks and the file picker only raise On*
 * calls to EventsHandler, which decides what happens next. Results come back through FillData,
 * which has to run first because it creates the binding list, then RefreshListData and UpdateData.
 * Those two marshal onto the UI thread when called from another thread. Rows whose device is
 * disabled are drawn gray and italic in the checkbox column and cannot be edited, and the
 * StatusIcon column is filled on demand from each row's Status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessControllerUpdateFirmwareListView : DialogView, IAccessControllerUpdateFirmwareListView, IAccessControllerUpdateFirmwareListViewEvents
    {
        /// <summary>
        /// The grid's data source, created by FillData. RefreshListData, UpdateData and DisposeView
        /// all work on this same list, so FillData must run before the first refresh or update.
        /// </summary>
        private BindingList<ControllerUpdateFirmwareViewData> _controllerUpdateFirmwares;
        /// <summary>
        /// A single italic font, built from the DevExpress default font, that is reused for every
        /// disabled-device cell instead of creating a new one per style event.
        /// </summary>
        private readonly Font _italicFont = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Italic);

        /// <summary>
        /// Designer setup runs first, then the ellipsis button (index 0, the only one added in the
        /// designer) is wired to the file dialog. The text editor is hidden, so the path can only
        /// be set by choosing a file.
        /// </summary>
        public AccessControllerUpdateFirmwareListView()
        {
            InitializeComponent();
            btnSelectFile.Properties.Buttons[0].Click += BtnSelectFileClick;
            btnSelectFile.Properties.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            gridColumnStatusIcon.ImageOptions.SvgImageSize = new Size(16, 16);
            gridViewControllers.ShowingEditor += GridViewShowingEditor;
            gridViewControllers.RowCellStyle += GridViewRowCellStyle;
        }


        /// <summary>
        /// UpdateData holds this lock across its synchronous Invoke, so a second caller waits until
        /// the first row replacement has run on the UI thread.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// Only the checkbox column is styled, and only for rows whose IsDeviceEnable is false;
        /// every other cell keeps the default appearance. Both branches apply the same rule, and
        /// the first runs it on the UI thread.
        /// </summary>
        private void GridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    if (e.Column.ColumnEdit != repositoryItemCheckEdit1)
                        return;
                    var data = GetRow(e.RowHandle) as ControllerUpdateFirmwareViewData;
                    if (data != null && !data.IsDeviceEnable)
                    {
                        e.Appearance.ForeColor = Color.Gray;
                        e.Appearance.Font = _italicFont;
                    }
                }));
                return;
            }

            if (e.Column.ColumnEdit == repositoryItemCheckEdit1)
            {
                var data = GetRow(e.RowHandle) as ControllerUpdateFirmwareViewData;
                if (data != null && !data.IsDeviceEnable)
                {
                    e.Appearance.ForeColor = Color.Gray;
                    e.Appearance.Font = _italicFont;
                }
            }
        }

        private object GetRow(int rowHandle)
        {
            return gridViewControllers.GetRow(rowHandle);
        }

        /// <summary>
        /// Stops the checkbox editor from opening on a focused row whose device is disabled, so its
        /// Enable value cannot be toggled there. Rows of any other type are left editable.
        /// </summary>
        private void GridViewShowingEditor(object sender, CancelEventArgs e)
        {
            if (FocusedRow is ControllerUpdateFirmwareViewData controllerUpdate)
            {
                e.Cancel = !controllerUpdate.IsDeviceEnable;
            }
        }

        private object FocusedRow => gridViewControllers.GetFocusedRow();

        private void BtnStartClick(object sender, EventArgs e)
        {
            OnSendFirmwareCommand();
        }

        private void BtnCloseClick(object sender, EventArgs e)
        {
            OnCancelCommand();
        }

        private void BtnSelectAllClick(object sender, EventArgs e)
        {
            OnSelectAllCommand();
        }

        private void BtnUnselectAllClick(object sender, EventArgs e)
        {
            OnUnselectAllCommand();
        }

        /// <summary>
        /// Code 0x10 drives the Close button and 0x8E8 drives the send button, each through a
        /// blocking Invoke on the UI thread. Any other code throws ArgumentException, so a new
        /// command routed to this view needs its own case.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 0x10: 
                    Invoke(new Action(() => 
                        btnClose.SetEnabledInLayoutControl(IsEnabled(commandState))));
                    break;

                case 0x8E8: 
                    Invoke(new Action(() => 
                        btnSendFirmware.SetEnabledInLayoutControl(IsEnabled(commandState))));
                    break;

                default:
                    throw new ArgumentException("Unknown command", nameof(command));
            }
        }

        public IAccessControllerUpdateFirmwareListViewEvents EventsHandler
        {
            // Explicit cast of the base handler: if the base holds a handler of another type,
            // reading this property throws InvalidCastException.
            get => (IAccessControllerUpdateFirmwareListViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// BindingList wraps the given list rather than copying it, so row edits and the Clear in
        /// DisposeView reach the caller's list. There is no marshalling here, so this must be
        /// called on the UI thread.
        /// </summary>
        public void FillData(IList<ControllerUpdateFirmwareViewData> controllerUpdateFirmwareViewData)
        {
            _controllerUpdateFirmwares = new BindingList<ControllerUpdateFirmwareViewData>(controllerUpdateFirmwareViewData);
            gridControlControllers.DataSource = _controllerUpdateFirmwares;
        }

        /// <summary>
        /// Keeps the existing row objects and copies fields into them by ControllerID. For example,
        /// with grid IDs 1 and 2 and input 2, 1 and 3, both rows are updated and 3 is ignored. A
        /// grid ID missing from the input throws KeyNotFoundException, and duplicate input IDs make
        /// ToDictionary throw.
        /// </summary>
        public void RefreshListData(IList<ControllerUpdateFirmwareViewData> controllerUpdateFirmwares)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    var controllerViewDataMap = controllerUpdateFirmwares.ToDictionary(p => p.ControllerID, p => p);
                    foreach (var controllerUpdateFirmware in _controllerUpdateFirmwares)
                    {
                        var controllerViewData = controllerViewDataMap[controllerUpdateFirmware.ControllerID];
                        controllerUpdateFirmware.ControllerID = controllerViewData.ControllerID;
                        controllerUpdateFirmware.ControllerAddress = controllerViewData.ControllerAddress;
                        controllerUpdateFirmware.ControllerName = controllerViewData.ControllerName;
                        controllerUpdateFirmware.Enable = controllerViewData.Enable;
                        controllerUpdateFirmware.FirmwareRevision = controllerViewData.FirmwareRevision;
                        controllerUpdateFirmware.Status = controllerViewData.Status;
                        controllerUpdateFirmware.StatusDescription = controllerViewData.StatusDescription;
                    }

                    // The rows were changed in place, so ResetBindings makes the grid re-read
                    // every row.
                    _controllerUpdateFirmwares.ResetBindings();
                }));
            }
            else
            {
                var controllerViewDataMap = controllerUpdateFirmwares.ToDictionary(p => p.ControllerID, p => p);
                foreach (var controllerUpdateFirmware in _controllerUpdateFirmwares)
                {
                    var controllerViewData = controllerViewDataMap[controllerUpdateFirmware.ControllerID];
                    controllerUpdateFirmware.ControllerID = controllerViewData.ControllerID;
                    controllerUpdateFirmware.ControllerAddress = controllerViewData.ControllerAddress;
                    controllerUpdateFirmware.ControllerName = controllerViewData.ControllerName;
                    controllerUpdateFirmware.Enable = controllerViewData.Enable;
                    controllerUpdateFirmware.FirmwareRevision = controllerViewData.FirmwareRevision;
                    controllerUpdateFirmware.Status = controllerViewData.Status;
                    controllerUpdateFirmware.StatusDescription = controllerViewData.StatusDescription;
                }

                _controllerUpdateFirmwares.ResetBindings();
            }
        }

        /// <summary>
        /// The button editor's text, which only BtnSelectFileClick sets; it stays empty until a
        /// file is chosen.
        /// </summary>
        public string FilePath => btnSelectFile.Text;

        /// <summary>
        /// Unlike RefreshListData, this replaces the whole row object at the matching index. Single
        /// throws when zero rows or more than one row carry viewData's ControllerID.
        /// </summary>
        public void UpdateData(ControllerUpdateFirmwareViewData viewData)
        {
            lock (_lock)
            {
                if (InvokeRequired)
                {
                    Invoke(new Action(() =>
                    {
                        _controllerUpdateFirmwares[_controllerUpdateFirmwares.IndexOf(_controllerUpdateFirmwares.Single(data => data.ControllerID == viewData.ControllerID))] = viewData;
                        _controllerUpdateFirmwares.ResetBindings();
                    }));
                }
                else
                {
                    _controllerUpdateFirmwares[_controllerUpdateFirmwares.IndexOf(_controllerUpdateFirmwares.Single(data => data.ControllerID == viewData.ControllerID))] = viewData;
                    _controllerUpdateFirmwares.ResetBindings();
                }
            }
        }

        public void ShowFirmwareFileValidationError(ValidationResult validationResult)
        {
            // Validation errors are attached to the file editor.
            ShowErrors(validationResult, btnSelectFile);
        }

        public void ClearFirmwareFileValidationError()
        {
            ClearErrors();
        }

        public void OnSendFirmwareCommand()
        {
            EventsHandler?.OnSendFirmwareCommand();
        }

        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        public void OnSelectAllCommand()
        {
            EventsHandler?.OnSelectAllCommand();
        }

        public void OnUnselectAllCommand()
        {
            EventsHandler?.OnUnselectAllCommand();
        }

        /// <summary>
        /// controlId is ignored: the file editor, both selection buttons and the Enable column are
        /// switched together. BeginInvoke returns before the change is applied. Send and Close are
        /// handled by SetCommandState instead.
        /// </summary>
        public override void SetControlEnabled(string controlId, bool enabled)
        {
            BeginInvoke(new Action(() =>
            {
                btnSelectFile.Enabled = enabled;
                btnSelectAll.Enabled = enabled;
                btnUnselectAll.Enabled = enabled;
                gridColumnEnable.OptionsColumn.AllowEdit = enabled;
            }));
        }

        public string GridColumnAccessControllerStatusCaption { set => gridColumnStatus.Caption = value; }

        public string GroupUpdateFile { set => groupUpdateFile.Text = value; }

        public string GroupControllers { set => groupControllers.Text = value; }

        /// <summary>
        /// Only this setter marshals through Invoke; the other text setters assign directly on the
        /// calling thread.
        /// </summary>
        public string ButtonSendFirmwareText { set => Invoke(new Action(() => btnSendFirmware.Text = value)); }

        public string ButtonCloseText { set => btnClose.Text = value; }

        public string ButtonSelectAllText { set => btnSelectAll.Text = value; }

        public string ButtonUnselectAllText { set => btnUnselectAll.Text = value; }

        public string LabelSelectFile { set => itemSelectFile.Text = value; }

        public string GridColumnAccessControllerNameCaption { set => gridColumnControllerName.Caption = value; }

        public string GridColumnAccessControllerFirmwareRevisionCaption { set => gridColumnFirmwareRevision.Caption = value; }

        public string GridColumnAccessControllerAddressCaption { set => gridColumnControllerAddress.Caption = value; }

        /// <summary>
        /// The grid asks for the value of the unbound StatusIcon column here. When already on the
        /// UI thread, Render sets e.Value before the handler returns.
        /// </summary>
        private void GridViewControllersCustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => Render(e)));
            }
            else
            {
                Render(e);
            }

            void Render(DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs customColumnDataEventArgs)
            {
                // Every other column is bound to row fields, so its requests are ignored.
                if(!"StatusIcon".Equals(customColumnDataEventArgs.Column.FieldName))
                    return;

                // Set requests are ignored because the icon column does not allow editing.
                if (customColumnDataEventArgs.IsGetData)
                {
                    if (customColumnDataEventArgs.Row is ControllerUpdateFirmwareViewData cp)
                    {
                        // Disabled yields null, which the picture editor shows as its blank
                        // NullText. Success and Failure are SVG status images rendered at 16x16,
                        // and InProgress uses the loading resource. Any other status leaves Value
                        // unset.
                        switch (cp.Status)
                        {
                            case ControllerUpdateFirmwareViewData.ControllerUpdateFirmwareStatus.Disabled:
                                customColumnDataEventArgs.Value = null;
                                break;
                            case ControllerUpdateFirmwareViewData.ControllerUpdateFirmwareStatus.Success:
                                customColumnDataEventArgs.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Ok).ToBitmap(new Size(16, 16));
                                break;
                            case ControllerUpdateFirmwareViewData.ControllerUpdateFirmwareStatus.Failure:
                                customColumnDataEventArgs.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error).ToBitmap(new Size(16, 16));
                                break;
                            case ControllerUpdateFirmwareViewData.ControllerUpdateFirmwareStatus.InProgress:
                                customColumnDataEventArgs.Value = Resources.loading;
                                break;
                        }
                    }
                }
            }
        }

        private void BtnSelectFileClick(object sender, EventArgs e)
        {
            // Restricts the dialog to .frg files. A cancelled dialog returns null or empty, so the
            // previously chosen path is kept.
            var filepath = DialogHelper.ShowOpenFileDialog("FRG File (*.frg)|*.frg", string.Empty);
            if (!filepath.IsNullOrEmpty())
            { 
                btnSelectFile.Text = filepath;
            }
        }

        /// <summary>
        /// Empties and drops the row list, disposes the controls, and then lets the base view
        /// finish its own cleanup last.
        /// </summary>
        public override void DisposeView()
        {
            if (_controllerUpdateFirmwares != null)
            {
                _controllerUpdateFirmwares.Clear();
                _controllerUpdateFirmwares = null;
            }

            btnClose.Dispose();
            btnSelectFile.Dispose();
            btnSelectAll.Dispose();
            btnUnselectAll.Dispose();
            gridControlControllers.Dispose();
            groupControllers.Dispose();
            groupUpdateFile.Dispose();

            base.DisposeView();
        }
    }
}
