/*
 * Shows the outcome of a partial controller synchronization in a DevExpress dialog: an upper grid
 * of PartialConfiguration rows and a lower grid of script items. The presenter supplies both lists
 * through FillControls and FillScriptItems, and calls RefreshControllersGrid after changing row
 * objects so the grid reads them again. The status column has no bound field, so its icon and its
 * tooltip are both computed from each row: IsOperatorPermissionError first, then Status cast to
 * ControllerSynchronizationStatus, then IsConfigurationError for synchronized rows. Button clicks
 * and focus changes go out through the typed EventsHandler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Synchronization;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class ControllerPartialSynchronizationView : DialogView, IControllerPartialSynchronizationView
    {
        /// <summary>
        /// Lock object used only inside the row-style callback, so that style changes queued
        /// through the invoker run one at a time.
        /// </summary>
        private readonly object _syncRoot = new object();

        /// <summary>
        /// Bound to this control in the constructor; RowCellStyle sends its styling work through it
        /// instead of running it inline.
        /// </summary>
        private readonly Invoker _invoker;

        #region Localizable elements

        public string CloseBtnCaption
        {
            set => btnClose.Text = value;
        }

        public string GridColumnDeviceNameCaption
        {
            set => columnDeviceName.Caption = value;
        }

        public string GridColumnDeviceAddressCaption
        {
            set => columnDeviceAddress.Caption = value;
        }

        public string GridColumnStatusCaption
        {
            set => columnStatus.Caption = value;
        }

        public string GridColumnConfigurationSendingResultDetailsCaption
        {
            set => columnSendingResultDetails.Caption = value;
        }

        public string GridColumnCredentialNameCaption
        {
            set => gridColumnConfItemCredentialName.Caption = value;
        }

        public string GridColumnOperationTypeCaption
        {
            set => gridColumnConfItemOperation.Caption = value;
        }

        public string ButttonSynchronizeText
        {
            set => btnSynchronize.Text = value;
        }

        #endregion Localizable elements

        /// <summary>
        /// Tooltip texts picked by GetToolTipMessage. Each stays null until the presenter assigns
        /// it.
        /// </summary>
        public string SynchronizationProcessSuccessMessage { get; set; }

        public string SynchronizationProcessErrorMessage { get; set; }

        public string SynchronizationProcessOperatorPermissionErrorMessage { get; set; }

        public string SynchronizationProcessConfigurationErrorMessage { get; set; }

        public string SynchronizationProcessSynchronizedMessage { get; set; }

        public string SynchronizationProcessNotSynchronizedMessage { get; set; }

        #region Events

        /// <summary>
        /// Hides the base property with a typed view. The setter stores into the base, and the
        /// getter's cast throws InvalidCastException if the base holds a handler of another type. A
        /// null handler passes through as null.
        /// </summary>
        public new IControllerPartialSynchronizationViewEvents EventsHandler
        {
            get => (IControllerPartialSynchronizationViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion Events

        public ControllerPartialSynchronizationView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates btnSynchronize; the invoker likewise
            // needs the finished control.
            btnSynchronize.SetSvgImage("synchronize");
            _invoker = new Invoker(this);
        }

        #region View

        /// <summary>
        /// Swapping the data source between BeginUpdate and EndUpdate makes the view rebuild once
        /// rather than per change. The list is bound as given, so later edits to its items appear
        /// only after RefreshControllersGrid.
        /// </summary>
        public void FillControls(IList<PartialConfiguration> partialConfigurationDataItems)
        {
            gridViewDevices.BeginUpdate();
            gridControlDevices.DataSource = partialConfigurationDataItems;
            gridViewDevices.EndUpdate();
            gridViewDevices.PostEditor();
        }

        public void FillScriptItems(IList<DisplayableScriptItem> scriptItems)
        {
            gridControlConfigurationItems.DataSource = scriptItems;
        }

        public void DisableSynchronizeButton()
        {
            btnSynchronize.Enabled = false;
        }

        /// <summary>
        /// Re-reads the bound list after the presenter has changed row objects in place, such as
        /// status or details after a synchronization run. CloseEditor then drops any in-place
        /// editor so it does not keep showing an old value.
        /// </summary>
        public void RefreshControllersGrid()
        {
            gridControlDevices.RefreshDataSource();
            gridControlDevices.ResetBindings();
            gridViewDevices.RefreshData();
            gridViewDevices.CloseEditor();
        }

        /// <summary>
        /// Hides only the layout items, so the buttons still exist but take no space. A host wizard
        /// then supplies its own navigation.
        /// </summary>
        public void HideDialogButtonsForWizardAttachedPresenter()
        {
            itemBtnClose.Visibility = LayoutVisibility.Never;
            itemBtnSynchronize.Visibility = LayoutVisibility.Never;
        }

        #endregion View

        #region Handlers

        private void BtnClose_Click(
            object sender,
            EventArgs e)
        {
            OnCancelCommand();
        }

        /// <summary>
        /// Close is disabled while the synchronize call runs synchronously. The finally block turns
        /// it back on even if the handler throws.
        /// </summary>
        private void BtnSynchronize_Click(
            object sender,
            EventArgs e)
        {
            btnClose.Enabled = false;
            try
            {
                OnSynchronizeCommand();
            }
            finally
            {
                btnClose.Enabled = true;
            }
        }

        /// <summary>
        /// columnStatus is an unbound Object column, so the grid asks for each cell's value here.
        /// Only reads are answered; writes are ignored.
        /// </summary>
        private void GridViewControllers_CustomUnboundColumnData(
            object sender,
            CustomColumnDataEventArgs e)
        {
            if (e.Column == columnStatus && e.IsGetData)
            {
                var partialConfiguration = e.Row as PartialConfiguration;
                e.Value = GetStatusImage(partialConfiguration);
            }
        }

        private void GridViewControllers_RowCellStyle(
            object sender,
            RowCellStyleEventArgs e)
        {
            // Styling runs through the invoker and under _syncRoot. It reads the row by handle
            // rather than from the event's row object.
            _invoker.BeginInvokeOrRun(() =>
            {
                lock (_syncRoot)
                {
                    if (gridViewDevices.GetRow(e.RowHandle) is PartialConfiguration partialConfiguration)
                    {
                        // Unsynchronized rows turn gray italic. The permission check below runs
                        // second and builds its font from the already italic one. For example, a
                        // row that is both unsynchronized and a permission error ends with Italic
                        // and Strikeout.
                        if (!partialConfiguration.IsControllerSynchronized)
                        {
                            e.Appearance.ForeColor = Color.Gray;
                            e.Appearance.Font = new Font(
                                e.Appearance.Font,
                                FontStyle.Italic);
                        }

                        if (partialConfiguration.IsOperatorPermissionError)
                        {
                            e.Appearance.ForeColor = Color.Gray;
                            e.Appearance.Font = new Font(
                                e.Appearance.Font,
                                FontStyle.Italic | FontStyle.Strikeout);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Picks the status icon. A permission error wins over any status, so a Synchronized row
        /// with that flag still shows Warning. A Synchronized row shows Warning only when
        /// IsConfigurationError is set, and Checked otherwise. An unlisted status returns null,
        /// which the picture editor renders as its NullText of a single space.
        /// </summary>
        private Bitmap GetStatusImage(PartialConfiguration partialConfiguration)
        {
            if (partialConfiguration.IsOperatorPermissionError)
            {
                return (SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning)).ToBitmap();
            }

            switch ((ControllerSynchronizationStatus)partialConfiguration.Status)
            {
                case ControllerSynchronizationStatus.NotSynchronized:
                    return (SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Question)).ToBitmap();
                case ControllerSynchronizationStatus.Included:
                    return (SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning)).ToBitmap();
                case ControllerSynchronizationStatus.Synchronized:
                    if (partialConfiguration.IsConfigurationError)
                    {
                        return (SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning)).ToBitmap();
                    }

                    return (SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Checked))
                        .ToBitmap();
                case ControllerSynchronizationStatus.FirmwareVersionWarning:
                case ControllerSynchronizationStatus.InternalConfigurationWarning:
                    return (SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Info)).ToBitmap();
                default:
                    return null;
            }
        }

        private void GridViewControllers_FocusedRowChanged(
            object sender,
            FocusedRowChangedEventArgs e)
        {
            OnFocusedRowChanged();
        }

        /// <summary>
        /// Supplies tooltips only for status cells of data rows in the device grid. Negative row
        /// handles are skipped.
        /// </summary>
        private void ToolTipController_GetActiveObjectInfo(
            object sender,
            ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridControlDevices)
            {
                return;
            }

            // Stays null on every early return. Because the finally block always assigns it,
            // hovering elsewhere clears e.Info and shows no tooltip.
            ToolTipControlInfo info = null;
            try
            {
                if (!(gridControlDevices.GetViewAt(e.ControlMousePosition) is GridView view))
                {
                    return;
                }

                var hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.InRowCell && hitInfo.Column == columnStatus && hitInfo.RowHandle >= 0)
                {
                    var row = gridViewDevices.GetRow(hitInfo.RowHandle) as PartialConfiguration;
                    var toolTip = GetToolTipMessage(row);
                    info = new ToolTipControlInfo(
                        new CellToolTipInfo(
                            hitInfo.RowHandle,
                            hitInfo.Column,
                            "cell"),
                        toolTip);
                }
            }
            finally
            {
                e.Info = info;
            }
        }

        /// <summary>
        /// Uses the same precedence as GetStatusImage: permission error, then Status, then
        /// IsConfigurationError for Synchronized rows. Statuses with no case here, including
        /// FirmwareVersionWarning, return null.
        /// </summary>
        private string GetToolTipMessage(PartialConfiguration partialConfiguration)
        {
            if (partialConfiguration.IsOperatorPermissionError)
            {
                return SynchronizationProcessOperatorPermissionErrorMessage;
            }

            switch ((ControllerSynchronizationStatus)partialConfiguration.Status)
            {
                case ControllerSynchronizationStatus.NotSynchronized:
                    return SynchronizationProcessSuccessMessage;
                case ControllerSynchronizationStatus.Included:
                    return SynchronizationProcessErrorMessage;
                case ControllerSynchronizationStatus.Synchronized:
                    if (partialConfiguration.IsConfigurationError)
                    {
                        return SynchronizationProcessConfigurationErrorMessage;
                    }

                    return SynchronizationProcessSynchronizedMessage;
                case ControllerSynchronizationStatus.InternalConfigurationWarning:
                    return SynchronizationProcessNotSynchronizedMessage;
                default:
                    return null;
            }
        }
        #endregion Handlers

        #region Properties
        /// <summary>
        /// Null whenever the focused row's object is not a PartialConfiguration, for example when
        /// no data row is focused.
        /// </summary>
        public PartialConfiguration SelectedConfigurationItem =>
            gridViewDevices.GetRow(gridViewDevices.FocusedRowHandle) as PartialConfiguration;

        public override bool DoFullLoadBeforeFillData => true;

        #endregion Properties

        #region Methods

        /// <summary>
        /// These forwarders do nothing when no EventsHandler is set, so clicks before the presenter
        /// attaches are silently dropped.
        /// </summary>
        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        public void OnFocusedRowChanged()
        {
            EventsHandler?.OnFocusedRowChanged();
        }

        public void OnSynchronizeCommand()
        {
            EventsHandler?.OnSynchronizeCommand();
        }

        #endregion Methods
    }
}
