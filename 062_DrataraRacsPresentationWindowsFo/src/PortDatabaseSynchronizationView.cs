/*
 * Shows a grid of port users where the operator ticks credentials to synchronize, then shows the
 * running synchronization in that grid and in a progress bar. Toolbar clicks go through the On*
 * methods to the events handler held by the base view. That handler drives the view through the
 * IPortDatabaseSynchronizationView methods, many of which check InvokeRequired or always post
 * through BeginInvoke so they can be called off the UI thread. Flags on each
 * PortUserSynchronizationViewData row decide the cell editors, fonts, colors, status icons and
 * tooltips. The progress bar shows percent progress until SetProgressBarProperties switches it to
 * a one-color final status with a custom caption, and SetProgress or ClearSynchronizationStatus
 * switches it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PortDatabaseSynchronizationView : DialogView, IPortDatabaseSynchronizationView
    {
        /// <summary>
        /// Bold copy of the default appearance font, shared by all instances and applied to the
        /// progress bar only in final-status mode.
        /// </summary>
        private static readonly Font PROGRESS_BAR_FONT = new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
        private static readonly Color TRANSPARENT_COLOR = Color.Transparent;
        private static readonly Color BORDER_COLOR = Color.Black;
        private static readonly Color WHITE_COLOR = Color.White;

        /// <summary>
        /// Set by InitializeColors from the color service on every construction, so the most
        /// recently created view decides the values all instances use.
        /// </summary>
        private static Color GREEN_COLOR;
        private static Color RED_COLOR;
        private static Color ORANGE_COLOR;
        private static Color BLUE_COLOR;

        /// <summary>
        /// When true, ProgressBarControl_CustomDisplayText replaces the percent text with the
        /// final-status description. SetProgressBarProperties sets it; SetProgress and
        /// ClearSynchronizationStatus clear it.
        /// </summary>
        private bool _showSynchronizationFinalStatus;
        private string _synchronizationFinalStatusDescription;

        /// <summary>
        /// Assigned by FillControls and bound to the grid. Lookups by credential ID and
        /// GetSelectedCredentialIds read from it, so FillControls has to run before them.
        /// </summary>
        private BindingList<PortUserSynchronizationViewData> _portUsersSynchronizationViewData;

        /// <summary>
        /// Layout snapshot taken at the end of the constructor; the restore-layout button applies
        /// it again.
        /// </summary>
        private byte[] _gridViewDefaultLayout;


        public PortDatabaseSynchronizationView()
        {
            // Must run first: every later step configures controls that the designer code creates.
            InitializeComponent();
            // Colors are loaded before the grid or progress bar can paint with them.
            InitializeColors();

            // The order of images in this collection is what GetPendingOperationTypeImageIndex
            // relies on.
            repositoryItemPendingOperation.SmallImages = CreateOperationTypeImageCollection();
            // The order of images here matches the ImageIndex values 0, 1 and 2 that the tooltip
            // code sets on this controller.
            toolTipController.ImageList = CreateStatusImageCollection();

            btnStart.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnStart.SetSvgImage(Dratara.Domain.Security.Enumerations.StandardCommands.Synchronize);
            btnAbort.SetSvgImage("abort");
            btnSelectAllVisible.SetSvgImage(CommonSystemImages.BackupView);
            btnUnselectAllVisible.SetSvgImage(CommonSystemImages.RestoreBackup);
            btnSelectColumns.SetSvgImage(CommonSystemImages.SelectedColumns);
            btnRestoreLayout.SetSvgImage(CommonSystemImages.RestoreLayout);
            btnSaveLayout.SetSvgImage(CommonSystemImages.SaveLayout);

            InitGridView();

            // Taken after InitGridView so the default layout includes those grid options, and
            // before any saved layout can be applied.
            _gridViewDefaultLayout = GetViewLayout();
        }

        /// <summary>
        /// Writes static fields, so each new instance overwrites the colors that earlier instances
        /// use.
        /// </summary>
        private void InitializeColors()
        {
            GREEN_COLOR = SystemColorService.GetCommonColor(CommonColors.Green);
            RED_COLOR = SystemColorService.GetCommonColor(CommonColors.Red);
            ORANGE_COLOR = SystemColorService.GetCommonColor(CommonColors.Orange);
            BLUE_COLOR = SystemColorService.GetCommonColor(CommonColors.Blue);
        }

        /// <summary>
        /// Index 0 is add, 1 is edit and 2 is delete. GetPendingOperationTypeImageIndex returns
        /// these indexes for Add, Update and Remove.
        /// </summary>
        private SvgImageCollection CreateOperationTypeImageCollection()
        {
            SvgImageCollection operationTypeImagesCollection = new SvgImageCollection();
            operationTypeImagesCollection.Add(SystemImageService["add_circle"]);
            operationTypeImagesCollection.Add(SystemImageService["edit"]);
            operationTypeImagesCollection.Add(SystemImageService["delete"]);

            return operationTypeImagesCollection;
        }

        /// <summary>
        /// Index 0 is the error image used for failed-row tooltips, 1 is the red triangle and 2 is
        /// the yellow triangle used by CreateValidationWarnToolTipControllerInfo.
        /// </summary>
        private SvgImageCollection CreateStatusImageCollection()
        {
            SvgImageCollection statusImageCollection = new SvgImageCollection();
            statusImageCollection.Add(SystemImageService["error_circle"]);
            statusImageCollection.Add(SystemImageService["warning_triangle_red"]);
            statusImageCollection.Add(SystemImageService["warning_triangle_yellow"]);

            return statusImageCollection;
        }

        /// <summary>
        /// Switches off the focused and hidden-selection highlights so that the per-status cell
        /// colors from OnRowCellStyle stay visible. It also turns on cell hints and hooks the
        /// progress bar text override.
        /// </summary>
        private void InitGridView()
        {
            gridViewPortUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewPortUsers.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridViewPortUsers.OptionsSelection.EnableAppearanceHideSelection = false;
            gridViewPortUsers.OptionsView.ShowIndicator = false;

            gridViewPortUsers.OptionsHint.ShowCellHints = true;

            progressBarControl.CustomDisplayText += ProgressBarControl_CustomDisplayText;
        }

        /// <summary>
        /// Changes the caption only in final-status mode; otherwise the control keeps its own
        /// percent text.
        /// </summary>
        private void ProgressBarControl_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (_showSynchronizationFinalStatus)
            {
                e.DisplayText = _synchronizationFinalStatusDescription;
            }
        }

        /// <summary>
        /// Blocks any in-place editor on the focused row when it is marked deleted, which in
        /// practice stops the Selected checkbox from being toggled. For other rows Cancel is set to
        /// false.
        /// </summary>
        private void GridViewPortUsers_ShowingEditor(object sender, CancelEventArgs e)
        {
            var selectedUser = gridViewPortUsers.GetFocusedRow() as PortUserSynchronizationViewData;

            if (selectedUser != null)
            {
                e.Cancel = selectedUser.WasDeleted;
            }
        }

        /// <summary>
        /// Swaps the cell editor per row, so a single column can show the plain editor on some rows
        /// and the italic warning button editor on others.
        /// </summary>
        private void GridViewPortUsers_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            var user = gridViewPortUsers.GetRow(e.RowHandle) as PortUserSynchronizationViewData;

            if (user == null)
            {
                return;
            }

            // A name copied from the credential, rather than set on the user, gets the warning
            // editor. The tooltip handler explains it with NameInheritedFromCredentialText.
            if (IsFirstNameColumn(e.Column) && user.FirstNameFromCredential)
            {
                e.RepositoryItem = repositoryItemButtonEditWarn;
            }
            else if (IsLastNameColumn(e.Column) && user.LastNameFromCredential)
            {
                e.RepositoryItem = repositoryItemButtonEditWarn;
            }
            else if (IsBadgeNumberColumn(e.Column) && user.BadgeNumber.IsNullOrEmpty() && user.PendingOperation != OperationType.Remove)
            {
                e.RepositoryItem = repositoryItemButtonEditWarn;
            }
        }

        /// <summary>
        /// Posts to the UI thread when raised elsewhere; on the UI thread the value is filled in
        /// directly.
        /// </summary>
        private void GridViewPortUsers_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(() => StatusIconCustomUnbound(e)));
                return;
            }

            StatusIconCustomUnbound(e);
        }

        /// <summary>
        /// Supplies the unbound StatusIcon cell. Requests for other columns, and requests that set
        /// data, are ignored.
        /// </summary>
        private void StatusIconCustomUnbound(CustomColumnDataEventArgs e)
        {
            if (!IsStatusIconColumn(e.Column))
            {
                return;
            }

            if (e.IsGetData)
            {
                var user = e.Row as PortUserSynchronizationViewData;

                if (user == null)
                {
                    return;
                }

                // Maps the status to an image: QUEUED gives the loading animation, SYNCHRONIZED
                // the success image, FAILED the error image, and OUT_OF_SYNC or ABORTED the
                // warning image.
                switch (user.SynchronizationStatus)
                {
                    // A null value makes the picture editor show its NullText, a single space, so
                    // the cell looks blank.
                    case PortUserSynchronizationStatus.UNKNOWN:
                        e.Value = null;
                        break;
                    case PortUserSynchronizationStatus.QUEUED:
                        e.Value = Resources.loading;
                        break;
                    case PortUserSynchronizationStatus.SYNCHRONIZED:
                        e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Success).ToBitmap();
                        break;

                    case PortUserSynchronizationStatus.FAILED:
                        if (user.ErrorCode == ErrorCode.WARNING)
                        {
                            e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error).ToBitmap();
                            break;
                        }

                        e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error).ToBitmap();
                        break;

                    case PortUserSynchronizationStatus.OUT_OF_SYNC:
                        e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning).ToBitmap();
                        break;

                    case PortUserSynchronizationStatus.ABORTED:
                        e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning).ToBitmap();
                        break;

                    // Any other status leaves e.Value untouched.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Posts to the UI thread when needed, in the same way as the unbound data handler.
        /// </summary>
        private void GridViewPortUsers_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(() => OnRowCellStyle(e)));
                return;
            }

            OnRowCellStyle(e);
        }

        /// <summary>
        /// Two styling branches. The status column gets white text on a status color; every other
        /// column gets font changes from the row flags.
        /// </summary>
        private void OnRowCellStyle(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var user = gridViewPortUsers.GetRow(e.RowHandle) as PortUserSynchronizationViewData;

            if (user == null)
            {
                return;
            }

            // Only SYNCHRONIZED, FAILED and QUEUED are colored. Other statuses keep the default
            // appearance.
            if (IsSynchronizationStatusColumn(e.Column))
            {
                if (user.SynchronizationStatus == PortUserSynchronizationStatus.SYNCHRONIZED)
                {
                    e.Appearance.ForeColor = WHITE_COLOR;
                    e.Appearance.BackColor = GREEN_COLOR;
                }
                else if (user.SynchronizationStatus == PortUserSynchronizationStatus.FAILED)
                {
                    e.Appearance.ForeColor = WHITE_COLOR;
                    e.Appearance.BackColor = RED_COLOR;
                }
                else if (user.SynchronizationStatus == PortUserSynchronizationStatus.QUEUED)
                {
                    e.Appearance.ForeColor = WHITE_COLOR;
                    e.Appearance.BackColor = BLUE_COLOR;
                }
            }
            else
            {
                // Deletion is checked first, so on a deleted row every non-status cell, names
                // included, is struck through rather than only italic.
                if (user.WasDeleted)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic | FontStyle.Strikeout);
                }
                else if (IsFirstNameColumn(e.Column) && user.FirstNameFromCredential)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
                }
                else if (IsLastNameColumn(e.Column) && user.LastNameFromCredential)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
                }
            }
        }

        /// <summary>
        /// Builds the tooltip for the cell under the mouse. Each early return inside the try still
        /// passes through finally, so e.Info ends up null and no tooltip shows.
        /// </summary>
        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridControlPortUsers)
            {
                return;
            }

            ToolTipControlInfo info = null;
            try
            {
                if (gridViewPortUsers == null)
                {
                    return;
                }

                // Hit-testing converts the mouse position into a row handle and column. Only data
                // cells go on to the row checks.
                GridHitInfo hitInfo = gridViewPortUsers.CalcHitInfo(e.ControlMousePosition);

                if (hitInfo.InRowCell)
                {
                    var user = gridViewPortUsers.GetRow(hitInfo.RowHandle) as PortUserSynchronizationViewData;

                    if (user == null)
                    {
                        return;
                    }

                    // The row handle must be zero or more; negative handles belong to group or
                    // special rows. Only FAILED rows get a tooltip, which carries the row's
                    // ErrorMessage with image 0.
                    if (IsStatusIconColumn(hitInfo.Column) && hitInfo.RowHandle >= 0)
                    {
                        if (user.SynchronizationStatus == PortUserSynchronizationStatus.FAILED)
                        {
                            info = new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), user.ErrorMessage);
                            toolTipController.ImageIndex = 0;
                        }
                    }
                    else if (IsFirstNameColumn(hitInfo.Column) && user.FirstNameFromCredential)
                    {
                        info = CreateValidationWarnToolTipControllerInfo(hitInfo, NameInheritedFromCredentialText);
                    }
                    else if (IsLastNameColumn(hitInfo.Column) && user.LastNameFromCredential)
                    {
                        info = CreateValidationWarnToolTipControllerInfo(hitInfo, NameInheritedFromCredentialText);
                    }
                    else if (IsBadgeNumberColumn(hitInfo.Column) && user.BadgeNumber.IsNullOrEmpty())
                    {
                        info = CreateValidationWarnToolTipControllerInfo(hitInfo, NoneBadgeNumberText);
                    }
                }
            }
            catch
            {
                // Any exception while hit-testing is swallowed and the tooltip already built,
                // possibly null, is still published.
                e.Info = info;
                return;
            }
            finally
            {
                e.Info = info;
            }
        }

        private ToolTipControlInfo CreateValidationErrorToolTipControllerInfo(GridHitInfo hi, string text)
        {
            var info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), text);

            toolTipController.ImageIndex = 1;

            return info;
        }

        /// <summary>
        /// Sets the image on the shared controller, not on the returned info object. The image
        /// therefore applies to whichever tooltip is shown next.
        /// </summary>
        private ToolTipControlInfo CreateValidationWarnToolTipControllerInfo(GridHitInfo hi, string text)
        {
            var info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), text);

            toolTipController.ImageIndex = 2;

            return info;
        }

        /// <summary>
        /// Columns are matched by their bound field name with an exact, case-sensitive comparison.
        /// Renaming a FieldName in the designer breaks these checks without any error.
        /// </summary>
        private static bool IsSynchronizationStatusColumn(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return column.FieldName.Equals("SynchronizationStatus");
        }

        private static bool IsFirstNameColumn(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return column.FieldName.Equals("FirstName");
        }

        private static bool IsLastNameColumn(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return column.FieldName.Equals("LastName");
        }

        private static bool IsStatusIconColumn(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return column.FieldName.Equals("StatusIcon");
        }

        private static bool IsBadgeNumberColumn(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return column.FieldName.Equals("BadgeNumber");
        }

        /// <summary>
        /// Toolbar handlers only forward to the matching On* method. With no events handler
        /// assigned the click does nothing.
        /// </summary>
        private void BtnStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnStartSynchronization();
        }

        private void BtnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnSelectAll();
        }

        private void BtnUnselectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnUnselectAll();
        }

        private void BtnAbort_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnAbort();
        }

        /// <summary>
        /// Commits the checkbox value to the row as soon as it changes. Without this, Selected
        /// would update only when the editor closes, and GetSelectedCredentialIds could miss the
        /// last click.
        /// </summary>
        private void RepositoryItemCheckEditSelected_EditValueChanged(object sender, System.EventArgs e)
        {
            gridViewPortUsers.PostEditor();
        }

        /// <summary>
        /// Accepts only Synchronize and Abort and changes nothing for them. Any other command code
        /// throws ArgumentException, which reaches the caller.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case StandardCommands.Synchronize:
                case StandardCommands.Abort:
                    break;
                default:
                    throw new ArgumentException("Unknown command", "command");
            }
        }

        /// <summary>
        /// Typed view of the base handler. The getter's cast throws if the base holds a handler of
        /// another type.
        /// </summary>
        public IPortDatabaseSynchronizationViewEvents EventsHandler
        {
            get
            {
                return (IPortDatabaseSynchronizationViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        #region IPortDatabaseSynchronizationView methods

        /// <summary>
        /// Replaces the grid's data source with a binding list over the given rows. Later status
        /// updates go through this list, so they refresh the grid through its change notifications.
        /// </summary>
        public void FillControls(IList<PortUserSynchronizationViewData> portUserSynchronizationViewData)
        {
            _portUsersSynchronizationViewData = new BindingList<PortUserSynchronizationViewData>(portUserSynchronizationViewData);
            gridControlPortUsers.DataSource = _portUsersSynchronizationViewData;
        }

        /// <summary>
        /// Fills the pending-operation combo items, then gives each one an image picked from its
        /// value read as a byte.
        /// </summary>
        public void FillOperationTypes(IList<ListItem> operationTypes)
        {
            repositoryItemPendingOperation.AddItemsFromListItems(operationTypes, typeof(byte), false);

            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in repositoryItemPendingOperation.Items)
            {
                // The value goes through ToString and byte.Parse. A value that is not a number
                // between 0 and 255 throws here; a value that is not an operation type gets index
                // -1 and so no image.
                item.ImageIndex = GetPendingOperationTypeImageIndex(byte.Parse(item.Value.ToString()));
            }
        }

        /// <summary>
        /// Maps operation types to the image collection order built in
        /// CreateOperationTypeImageCollection, for example Update gives 1, the edit image.
        /// </summary>
        private int GetPendingOperationTypeImageIndex(byte operationType)
        {
            switch (operationType)
            {
                case (byte)OperationType.Add:
                    return 0;
                case (byte)OperationType.Update:
                    return 1;
                case (byte)OperationType.Remove:
                    return 2;
                default:
                    return -1;
            }
        }

        public void FillOperationStatuses(IList<ListItem> operationStatuses)
        {
            repositoryItemStatus.AddItemsFromListItems(operationStatuses, typeof(byte), false);
        }

        /// <summary>
        /// Used while a synchronization runs, to lock the checkbox column and the select and
        /// unselect buttons.
        /// </summary>
        public void DisableSelection()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(() => EnableSelectionInternal(false)));
                return;
            }

            EnableSelectionInternal(false);
        }

        public void EnableSelection()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(() => EnableSelectionInternal(true)));
                return;
            }

            EnableSelectionInternal(true);
        }

        /// <summary>
        /// Each of these button toggles posts to the UI thread when called from another thread, and
        /// otherwise applies at once.
        /// </summary>
        public void EnableStartButton()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(() => btnStart.Enabled = true));
                return;
            }

            btnStart.Enabled = true;
        }

        public void DisableStartButton()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(() => btnStart.Enabled = false));
                return;
            }

            btnStart.Enabled = false;
        }

        public void EnableAbortButton()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(() => btnAbort.Enabled = true));
                return;
            }

            btnAbort.Enabled = true;
        }

        public void DisableAbortButton()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(() => btnAbort.Enabled = false));
                return;
            }

            btnAbort.Enabled = false;
        }

        public void EnableFilteringAndSorting()
        {
            SafeEnableGridViewFilteringAndSorting(true);
        }

        public void DisableFilteringAndSorting()
        {
            SafeEnableGridViewFilteringAndSorting(false);
        }

        /// <summary>
        /// Thread-safe entry point; EnableGridViewFilteringAndSorting itself must be called on the
        /// UI thread.
        /// </summary>
        public void SafeEnableGridViewFilteringAndSorting(bool enable)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(() => EnableGridViewFilteringAndSorting(enable)));
                return;
            }

            EnableGridViewFilteringAndSorting(enable);
        }

        /// <summary>
        /// Turns sorting and filtering on or off for every column, so the row order stays fixed
        /// while a run moves the focus row by row.
        /// </summary>
        public void EnableGridViewFilteringAndSorting(bool enable)
        {
            gridViewPortUsers.Columns.ForEach(delegate (DevExpress.XtraGrid.Columns.GridColumn column)
            {
                // The auto-filter row flag is set inside the column loop, so a view with no
                // columns keeps its current flag.
                gridViewPortUsers.OptionsView.ShowAutoFilterRow = enable;

                column.OptionsColumn.AllowSort = enable ? DefaultBoolean.True : DefaultBoolean.False;
                column.OptionsFilter.AllowFilter = enable;
            });
        }

        public void EnableView(bool enable)
        {
            Enabled = enable;
        }

        /// <summary>
        /// Locks the Selected column for editing and the two bulk-selection buttons together. Any
        /// exception is swallowed, and assignments made before the failure stay in place.
        /// </summary>
        private void EnableSelectionInternal(bool enable)
        {
            try
            {
                gridViewPortUsers.Columns["Selected"].OptionsColumn.AllowEdit = enable;
                btnSelectAllVisible.Enabled = enable;
                btnUnselectAllVisible.Enabled = enable;
            }
            catch
            { }
        }

        /// <summary>
        /// Always posts with BeginInvoke, which needs the control's window handle to exist. It
        /// moves the grid focus one row down, and any exception from the grid is ignored.
        /// </summary>
        public void MoveNext()
        {
            BeginInvoke(new System.Action(() =>
            {
                try
                {
                    gridViewPortUsers.MoveNext();
                }
                catch { }
            }));
        }

        /// <summary>
        /// Switches the bar into final-status mode. The flag and message are written at once on the
        /// calling thread, while the styling is posted to the UI thread.
        /// </summary>
        public void SetProgressBarProperties(string message, int status)
        {
            _showSynchronizationFinalStatus = true;
            _synchronizationFinalStatusDescription = message;

            BeginInvoke(new System.Action(() => SetProgressBarStatus(status)));
        }

        /// <summary>
        /// Turns the bar into a full, disabled, one-color block: the value is forced to 100 and the
        /// percent text is hidden so that only the custom caption shows.
        /// </summary>
        private void SetProgressBarStatus(int status)
        {
            progressBarControl.LookAndFeel.UseDefaultLookAndFeel = false;
            progressBarControl.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            progressBarControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            progressBarControl.Properties.AppearanceDisabled.BorderColor = BORDER_COLOR;
            progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            progressBarControl.Properties.PercentView = false;
            progressBarControl.Font = PROGRESS_BAR_FONT;
            // Disabling the bar is what makes the AppearanceDisabled border color set above apply.
            progressBarControl.Enabled = false;
            progressBarControl.EditValue = 100;

            // SYNCHRONIZED gives green, FAILED red and OUT_OF_SYNC orange.
            switch (status)
            {
                case PortUserSynchronizationStatus.SYNCHRONIZED:
                    progressBarControl.Properties.StartColor = GREEN_COLOR;
                    progressBarControl.Properties.EndColor = GREEN_COLOR;
                    break;

                case PortUserSynchronizationStatus.FAILED:
                    progressBarControl.Properties.StartColor = RED_COLOR;
                    progressBarControl.Properties.EndColor = RED_COLOR;
                    break;

                case PortUserSynchronizationStatus.OUT_OF_SYNC:
                    progressBarControl.Properties.StartColor = ORANGE_COLOR;
                    progressBarControl.Properties.EndColor = ORANGE_COLOR;
                    break;

                // Any other status, such as ABORTED or QUEUED, gives a transparent fill, so only
                // the caption shows.
                default:
                    progressBarControl.Properties.StartColor = TRANSPARENT_COLOR;
                    progressBarControl.Properties.EndColor = TRANSPARENT_COLOR;
                    break;
            }
        }

        /// <summary>
        /// Clears final-status mode before updating, so the bar returns to its normal percent text
        /// from this value onward.
        /// </summary>
        public void SetProgress(int progress)
        {
            _showSynchronizationFinalStatus = false;

            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(() => progressBarControl.EditValue = progress));
                return;
            }

            progressBarControl.EditValue = progress;
        }

        /// <summary>
        /// DataRowCount covers only rows left after filtering, which is why the button is called
        /// Select All Visible. Rows hidden by the filter keep their current selection.
        /// </summary>
        public void SelectAll()
        {
            gridViewPortUsers.BeginUpdate();

            // Row handles 0 to DataRowCount - 1 are the visible data rows in display order.
            // BeginUpdate and EndUpdate make the grid repaint once instead of once per row.
            for (int i = 0; i < gridViewPortUsers.DataRowCount; i++)
            {
                var user = gridViewPortUsers.GetRow(i) as PortUserSynchronizationViewData;

                // Deleted rows are never selected, matching the editor block in
                // GridViewPortUsers_ShowingEditor.
                if (user != null && !user.WasDeleted)
                {
                    user.Selected = true;
                }
            }

            gridViewPortUsers.EndUpdate();
        }

        /// <summary>
        /// Unlike SelectAll, this also clears deleted rows. It still covers only rows visible after
        /// filtering.
        /// </summary>
        public void UnselectAll()
        {
            gridViewPortUsers.BeginUpdate();

            for (int i = 0; i < gridViewPortUsers.DataRowCount; i++)
            {
                var user = gridViewPortUsers.GetRow(i) as PortUserSynchronizationViewData;

                if (user != null)
                {
                    user.Selected = false;
                }
            }

            gridViewPortUsers.EndUpdate();
        }

        /// <summary>
        /// Reads the whole bound list, not the filtered grid, so selected rows hidden by a filter
        /// are still returned.
        /// </summary>
        public int[] GetSelectedCredentialIds()
        {
            return _portUsersSynchronizationViewData.Where(portUserSynchronizationViewData => portUserSynchronizationViewData.Selected)
                .Select(portUserSynchronizationViewData => portUserSynchronizationViewData.CredentialID)
                .ToArray();
        }

        /// <summary>
        /// Unlike SetProgress, this leaves the final-status flag as it is and always posts with
        /// BeginInvoke.
        /// </summary>
        public void SetCurrentProgress(int progress)
        {
            BeginInvoke(new System.Action(() => progressBarControl.EditValue = progress));
        }

        /// <summary>
        /// Posted to the UI thread. Only the first row with this credential ID is updated, and an
        /// unknown ID is ignored.
        /// </summary>
        public void SetUserSynchronizationStatus(int credentialID, byte status)
        {
            BeginInvoke(new System.Action(() =>
            {
                var user = _portUsersSynchronizationViewData.FirstOrDefault(u => u.CredentialID == credentialID);

                if (user != null)
                {
                    gridViewPortUsers.BeginDataUpdate();
                    user.SynchronizationStatus = status;
                    // ResetItem raises a change for that row, so the grid reloads it. This
                    // recomputes the unbound status icon and the status cell colors.
                    _portUsersSynchronizationViewData.ResetItem(_portUsersSynchronizationViewData.IndexOf(user));
                    gridViewPortUsers.EndDataUpdate();
                }
            }));
        }

        /// <summary>
        /// Posted to the UI thread; an unknown credential ID is ignored.
        /// </summary>
        public void UnselectUserSynchronization(int credentialID)
        {
            BeginInvoke(new System.Action(() =>
            {
                var user = _portUsersSynchronizationViewData.FirstOrDefault(u => u.CredentialID == credentialID);

                if (user != null)
                {
                    user.Selected = false;
                }
            }));
        }

        public void SetViewLayout(byte[] layout)
        {
            gridViewPortUsers.RestoreLayout(layout);
        }

        public byte[] GetViewLayout()
        {
            return gridViewPortUsers.GetLayout();
        }

        /// <summary>
        /// Starts tracking layout edits with Save disabled. From then on any grid layout change
        /// enables Save and Restore.
        /// </summary>
        public void SetLayoutChangedEvent()
        {
            btnSaveLayout.Enabled = false;

            gridViewPortUsers.Layout += LayoutChanged;
        }

        private void LayoutChanged(object sender, System.EventArgs e)
        {
            btnSaveLayout.Enabled = true;
            btnRestoreLayout.Enabled = true;
        }

        /// <summary>
        /// Called once the default layout is active, so there is nothing to save or restore.
        /// </summary>
        public void DefaultLayoutApplied()
        {
            btnSaveLayout.Enabled = false;
            btnRestoreLayout.Enabled = false;
        }

        /// <summary>
        /// Clears the final-status text and then resets the bar. When called off the UI thread,
        /// both the reset and SetProgress(0) are posted, and they run in that order.
        /// </summary>
        public void ClearSynchronizationStatus()
        {
            _showSynchronizationFinalStatus = false;
            _synchronizationFinalStatusDescription = string.Empty;

            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(ResetProgressBarProperties));
            }
            else
            {
                ResetProgressBarProperties();
            }

            SetProgress(0);
        }

        /// <summary>
        /// Puts back the skin look and feel, the border, the percent text, the enabled state and
        /// the ambient font and colors that SetProgressBarStatus overrode.
        /// </summary>
        private void ResetProgressBarProperties()
        {
            progressBarControl.LookAndFeel.UseDefaultLookAndFeel = true;
            progressBarControl.LookAndFeel.Style = LookAndFeelStyle.Skin;
            progressBarControl.Properties.PercentView = true;
            progressBarControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            progressBarControl.Enabled = true;
            progressBarControl.ResetForeColor();
            progressBarControl.ResetBackColor();
            progressBarControl.ResetFont();
        }
        #endregion

        /// <summary>
        /// Opens the column chooser at a fixed 200 by 300 rectangle placed at the origin.
        /// </summary>
        private void btnSelectColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewPortUsers.CustomizationFormBounds = new Rectangle(0, 0, 200, 300);
            gridViewPortUsers.ShowCustomization();
        }

        /// <summary>
        /// Applies the layout captured in the constructor. The Layout handler is detached around
        /// this so that restoring does not itself switch the layout buttons back on.
        /// </summary>
        private void btnRestoreColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewPortUsers.Layout -= LayoutChanged;

            SetViewLayout(_gridViewDefaultLayout);
            // The events handler is told only after the grid already shows the default layout.
            OnRestoreLayoutCommand();
            DefaultLayoutApplied();

            // Re-attached even if SetLayoutChangedEvent was never called, so tracking is active
            // after the first restore.
            gridViewPortUsers.Layout += LayoutChanged;
        }

        /// <summary>
        /// Lets the events handler save the layout, then disables Save until the next layout
        /// change. Restore stays enabled.
        /// </summary>
        private void btnSaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnSaveLayoutCommand();
            btnSaveLayout.Enabled = false;
        }

        #region Methods from IDialogEvents, IBaseViewEvents, IPortDatabaseSynchronizationViewEvents.

        /// <summary>
        /// These forwarders use a null-conditional call, so before an events handler is assigned
        /// they do nothing.
        /// </summary>
        public void OnStartSynchronization()
        {
            EventsHandler?.OnStartSynchronization();
        }

        public void OnAbort()
        {
            EventsHandler?.OnAbort();
        }

        public void OnSelectAll()
        {
            EventsHandler?.OnSelectAll();
        }

        public void OnUnselectAll()
        {
            EventsHandler?.OnUnselectAll();
        }

        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        public void OnSaveLayoutCommand()
        {
            EventsHandler?.OnSaveLayoutCommand();
        }

        public void OnRestoreLayoutCommand()
        {
            EventsHandler?.OnRestoreLayoutCommand();
        }

        #endregion

        #region Setters of text (localizable elements)

        /// <summary>
        /// Write-only setters through which localized captions are pushed into the designer
        /// controls.
        /// </summary>
        public string ButtonCloseText { set { btnClose.Text = value; } }

        public string ButtonStartText { set { btnStart.Caption = value; } }
        public string ButtonAbortText { set { btnAbort.Caption = value; } }

        public string ButtonSelectAllText { set { btnSelectAllVisible.Caption = value; } }
        public string ButtonUnselectAllText { set { btnUnselectAllVisible.Caption = value; } }

        public string GridColumnCredentialNameText { set { gridColumnCredentialName.Caption = value; } }
        public string GridColumnUserFirstNameText { set { gridColumnFirstName.Caption = value; } }
        public string GridColumnUserLastNameText { set { gridColumnLastName.Caption = value; } }
        public string GridColumnBadgeNumberText { set { gridColumnBadgeNumber.Caption = value; } }
        public string GridColumnBadge2NumberText { set { gridColumnBadgeNumber2.Caption = value; } }
        public string GridColumnBadge3NumberText { set { gridColumnBadgeNumber3.Caption = value; } }
        public string GridColumnEntryDateText { set { gridColumnEntryDate.Caption = value; } }
        public string GridColumnExitDateText { set { gridColumnExitDate.Caption = value; } }
        public string GridColumnAutomaticDestination { set { gridColumnAutomaticDestination.Caption = value; } }
        public string GridColumnPendingOperationText { set { gridColumnPendingOperation.Caption = value; } }
        public string GridColumnStatusText { set { gridColumnSynchronizationStatus.Caption = value; } }
        /// <summary>
        /// Sets the text shown for an empty value by the error button editor.
        /// </summary>
        public string NoneText { set { repositoryItemButtonEditError.NullText = value; } }


        public string ButtonSelectColumnsText
        {
            set { btnSelectColumns.Caption = value; }
        }

        public string ButtonRestoreLayoutText
        {
            set { btnRestoreLayout.Caption = value; }
        }

        public string ButtonSaveLayoutText
        {
            set { btnSaveLayout.Caption = value; }
        }

        #endregion

        /// <summary>
        /// Read by the tooltip handler for empty badge cells. If it is never set, the tooltip text
        /// is null.
        /// </summary>
        public string NoneBadgeNumberText
        {
            get; set;
        }

        /// <summary>
        /// Read by the tooltip handler for first and last names copied from the credential.
        /// </summary>
        public string NameInheritedFromCredentialText
        {
            get; set;
        }
    }
}
