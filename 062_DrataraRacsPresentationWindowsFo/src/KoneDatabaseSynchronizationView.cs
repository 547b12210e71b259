/*
 * Shows the synchronization of users with the Kone database as a checkable grid plus a progress
 * bar, driven by a presenter through the view interface. The presenter fills the rows and lookup
 * lists, switches buttons, selection and filtering on and off, and pushes per-row statuses and
 * overall progress, possibly from other threads, so most public methods marshal onto the UI thread
 * with BeginInvoke. Grid events turn each row's status, deletion flag and name-origin flags into
 * icons, colors, fonts and tooltips. Toolbar clicks are forwarded to the events handler, and the
 * layout buttons follow grid layout changes.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Validation;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Dto.Enumerations.Person;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.UserInterface;
using Dratara.Application.Services.LookAndFeel.PulsatingWarningColorGenerator;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneDatabaseSynchronizationView : DialogView, IKoneDatabaseSynchronizationView
    {
        #region Fields
        /// <summary>
        /// Bold variant of the default appearance font, applied only while the progress bar shows a
        /// final status.
        /// </summary>
        private static readonly Font PROGRESS_BAR_FONT = new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
        private static readonly Color TRANSPARENT_COLOR = Color.Transparent;
        private static readonly Color BORDER_COLOR = Color.Black;
        private static readonly Color WHITE_COLOR = Color.White;

        /// <summary>
        /// Static but filled from the color service by every constructor call, so all instances
        /// share whatever the last constructed view read.
        /// </summary>
        private static Color GREEN_COLOR;
        private static Color RED_COLOR;
        private static Color ORANGE_COLOR;
        private static Color BLUE_COLOR;

        /// <summary>
        /// When true, the progress bar replaces its percent text with the description below.
        /// SetProgressBarProperties sets it; SetProgress and ClearSynchronizationStatus clear it.
        /// </summary>
        private bool _showSynchronizationFinalStatus = false;
        private string _synchronizationFinalStatusDescription;

        /// <summary>
        /// The grid's data source, created by FillControls. GetSelectedCredentialIds and the
        /// per-credential updates read it, so FillControls must run first.
        /// </summary>
        private BindingList<KoneUserSynchronizationViewData> _konePersonsSynchronizationViewData;
        /// <summary>
        /// Layout snapshot taken at the end of the constructor; the restore button reapplies it.
        /// </summary>
        private byte[] _gridViewDefaultLayout = null;
        #endregion

        #region Designer fields
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnClose;
        private LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.GridControl gridControlKoneUsers;
        private GridView gridViewKoneUsers;
        private LayoutControlItem layoutControlItem1;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnAddServer;
        private BarButtonItem btnRefreshList;
        private GridColumn gridColumnSelected;
        private GridColumn gridColumnFirstName;
        private RepositoryItemCheckEdit repositoryItemCheckEditSelected;
        private GridColumn gridColumnID;
        private GridColumn gridColumnLastName;
        private BarButtonItem btnStart;
        private BarButtonItem btnSelectAllVisible;
        private BarButtonItem btnUnselectAllVisible;
        private GridColumn gridColumnSynchronizationStatus;
        private GridColumn gridColumnPendingOperation;
        private ProgressBarControl progressBarControl;
        private LayoutControlItem layoutControlItem3;
        private BarButtonItem btnAbort;
        private GridColumn gridColumnStatusIcon;
        private RepositoryItemPictureEdit repositoryItemPictureEditSynchronizationStatus;
        private RepositoryItemImageComboBox repositoryItemPendingOperation;
        private RepositoryItemImageComboBox repositoryItemStatus;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private RepositoryItemButtonEdit repositoryItemButtonEditError;
        private ToolTipController toolTipController;
        private ControlNavigator controlNavigator1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem2;
        private RepositoryItemButtonEdit repositoryItemButtonEditWarn;
        private GridColumn gridColumnExitDate;
        private GridColumn gridColumnCredentialName;
        private BarButtonItem btnSelectColumns;
        private BarButtonItem btnRestoreLayout;
        private BarButtonItem btnSaveLayout;
        private GridColumn gridColumnHomeFloor;
        private GridColumn gridColumnCallType;
        private GridColumn gridColumnPersonCategory;
        #endregion

        #region Constructors & Destructors
        /// <summary>
        /// The order matters: designer controls must exist before colors, images and grid options
        /// are applied. The default layout is captured last so it includes the InitGridView
        /// settings.
        /// </summary>
        public KoneDatabaseSynchronizationView()
        {
            InitializeComponent();
            InitializeColors();

            // Image indexes in this collection are what GetPendingOperationTypeImageIndex returns:
            // 0 create, 1 modify, 2 delete.
            repositoryItemPendingOperation.SmallImages = CreateOperationTypeImageCollection();
            // Tooltip images are picked by index: 0 is used for error tooltips and 2 for the name
            // warning tooltips.
            toolTipController.ImageList = CreateStatusImageCollection();

            btnStart.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnStart.SetSvgImage(StandardCommands.ProgrammingExecute);
            btnAbort.SetSvgImage("abort");
            btnSelectAllVisible.SetSvgImage(CommonSystemImages.AllFilters);
            btnUnselectAllVisible.SetSvgImage(CommonSystemImages.FilterClear);
            btnSelectColumns.SetSvgImage(CommonSystemImages.HideColumns);
            btnRestoreLayout.SetSvgImage(CommonSystemImages.ResetCustomization);
            btnSaveLayout.SetSvgImage(CommonSystemImages.Save);

            InitGridView();

            _gridViewDefaultLayout = GetViewLayout();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip controller and the bar manager,
        /// then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// The order of Add calls fixes the indexes used by GetPendingOperationTypeImageIndex;
        /// reordering them changes which icon each operation shows.
        /// </summary>
        private SvgImageCollection CreateOperationTypeImageCollection()
        {
            var images = new SvgImageCollection();
            images.Add(SystemImageService["add_circle"]);
            images.Add(SystemImageService["edit"]);
            images.Add(SystemImageService["delete"]);
            return images;
        }

        /// <summary>
        /// The order fixes the indexes assigned to toolTipController.ImageIndex in the tooltip
        /// handlers: 0 error, 1 red warning, 2 yellow warning.
        /// </summary>
        private SvgImageCollection CreateStatusImageCollection()
        {
            var images = new SvgImageCollection();
            images.Add(SystemImageService["error_circle"]);
            images.Add(SystemImageService["warning_triangle_red"]);
            images.Add(SystemImageService["warning_triangle_yellow"]);
            return images;
        }

        /// <summary>
        /// Hides focus and selection highlighting so the status colors from OnRowCellStyle stay
        /// visible on the focused row. It also hooks the progress bar text override.
        /// </summary>
        private void InitGridView()
        {
            gridViewKoneUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewKoneUsers.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridViewKoneUsers.OptionsSelection.EnableAppearanceHideSelection = false;
            gridViewKoneUsers.OptionsView.ShowIndicator = false;
            gridViewKoneUsers.OptionsHint.ShowCellHints = true;
            progressBarControl.CustomDisplayText += ProgressBarControl_CustomDisplayText;
        }

        /// <summary>
        /// When no final status is set, the event is left untouched and the bar shows its normal
        /// text, such as the percentage.
        /// </summary>
        private void ProgressBarControl_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (_showSynchronizationFinalStatus)
            {
                e.DisplayText = _synchronizationFinalStatusDescription;
            }
        }

        private void InitializeColors()
        {
            GREEN_COLOR = SystemColorService.GetCommonColor(CommonColors.Success);
            RED_COLOR = SystemColorService.GetCommonColor(CommonColors.Error);
            ORANGE_COLOR = SystemColorService.GetCommonColor(CommonColors.Warning);
            BLUE_COLOR = SystemColorService.GetCommonColor(CommonColors.Progress);
        }

        /// <summary>
        /// Blocks in-place editing on deleted rows, so their Selected check box cannot be ticked.
        /// This matches SelectAll, which also skips them.
        /// </summary>
        private void GridViewKoneUsers_ShowingEditor(object sender, CancelEventArgs e)
        {
            var focusedRow = gridViewKoneUsers.GetFocusedRow() as KoneUserSynchronizationViewData;
            if (focusedRow != null)
            {
                e.Cancel = focusedRow.WasDeleted;
            }
        }

        /// <summary>
        /// Name cells whose value came from the credential get the warning button editor, which
        /// draws italic text with a warning image. Other cells keep their column editor.
        /// </summary>
        private void GridViewKoneUsers_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var viewData = gridViewKoneUsers.GetRow(e.RowHandle) as KoneUserSynchronizationViewData;
            if (viewData != null)
            {
                if (IsFirstNameColumn(e.Column) && viewData.FirstNameFromCredential)
                {
                    e.RepositoryItem = repositoryItemButtonEditWarn;
                }
                else if (IsLastNameColumn(e.Column) && viewData.LastNameFromCredential)
                {
                    e.RepositoryItem = repositoryItemButtonEditWarn;
                }
            }
        }

        /// <summary>
        /// The status icon column is unbound, so the grid asks for its value here. The handler runs
        /// StatusIconCustomUnbound on the UI thread.
        /// </summary>
        private void GridViewKoneUsers_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => { StatusIconCustomUnbound(e); })); return;
            }
            StatusIconCustomUnbound(e);
        }

        /// <summary>
        /// Only reads are handled, because the column accepts no edits. Examples: Synchronizing
        /// gives the loading resource, Success gives the Yes image, Error gives No, Aborted and
        /// Skipped give Warning, and KoneNotSynchronized gives null, which the picture editor shows
        /// as its blank NullText.
        /// </summary>
        private void StatusIconCustomUnbound(CustomColumnDataEventArgs e)
        {
            if (!IsStatusIconColumn(e.Column))
            {
                return;
            }
            if (e.IsGetData)
            {
                var viewData = e.Row as KoneUserSynchronizationViewData;
                if (viewData == null)
                {
                    return;
                }
                switch (viewData.SynchronizationStatus)
                {
                    // SynchronizationStatus is a byte, so each enum member is cast to byte to
                    // match.
                    case (byte)MonitoringSynchronizationStatus.KoneNotSynchronized:
                        {
                            e.Value = null;
                            break;
                        }
                    case (byte)MonitoringSynchronizationStatus.Synchronizing:
                        {
                            e.Value = Resources.loading;
                            break;
                        }
                    case (byte)MonitoringSynchronizationStatus.Success:
                        {
                            e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Yes).ToBitmap();
                            break;
                        }
                    case (byte)MonitoringSynchronizationStatus.Error:
                        {
                            if (viewData.ErrorCode == -100)
                            {
                                e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.No).ToBitmap();
                                break;
                            }
                            e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.No).ToBitmap();
                            break;
                        }
                    case (byte)MonitoringSynchronizationStatus.Aborted:
                        {
                            e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning).ToBitmap();
                            break;
                        }
                    case (byte)MonitoringSynchronizationStatus.Skipped:
                        {
                            e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning).ToBitmap();
                            break;
                        }
                    // Unknown statuses leave e.Value unset.
                    default:
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Cell styling is done in OnRowCellStyle, run on the UI thread.
        /// </summary>
        private void GridViewKoneUsers_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => { OnRowCellStyle(e); })); return;
            }
            OnRowCellStyle(e);
        }

        /// <summary>
        /// The status column takes its colors from the status: Success is white on green, Error is
        /// white on red, Synchronizing is white on blue, and any other status keeps the default
        /// look. Other columns take their font from the row flags instead.
        /// </summary>
        private void OnRowCellStyle(RowCellStyleEventArgs e)
        {
            var viewData = gridViewKoneUsers.GetRow(e.RowHandle) as KoneUserSynchronizationViewData;
            if (viewData == null)
            {
                return;
            }
            if (IsSynchronizationStatusColumn(e.Column))
            {
                if (viewData.SynchronizationStatus == (byte)MonitoringSynchronizationStatus.Success)
                {
                    e.Appearance.ForeColor = WHITE_COLOR;
                    e.Appearance.BackColor = GREEN_COLOR;
                }
                else if (viewData.SynchronizationStatus == (byte)MonitoringSynchronizationStatus.Error)
                {
                    e.Appearance.ForeColor = WHITE_COLOR;
                    e.Appearance.BackColor = RED_COLOR;
                }
                else if (viewData.SynchronizationStatus == (byte)MonitoringSynchronizationStatus.Synchronizing)
                {
                    e.Appearance.ForeColor = WHITE_COLOR;
                    e.Appearance.BackColor = BLUE_COLOR;
                }
            }
            else
            {
                // Deletion wins over the name flags: a deleted row whose first name came from the
                // credential is shown struck through, not just italic.
                if (viewData.WasDeleted)
                {
                    // A new Font is built from the current one so only the style changes and the
                    // family and size are kept.
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic | FontStyle.Strikeout);
                }
                else if (IsFirstNameColumn(e.Column) && viewData.FirstNameFromCredential)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
                }
                else if (IsLastNameColumn(e.Column) && viewData.LastNameFromCredential)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
                }
            }
        }

        /// <summary>
        /// Runs only for the grid. e.Info is set in the finally block, so every early return and
        /// every cell without a matching rule leaves a null tooltip, which shows nothing.
        /// </summary>
        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridControlKoneUsers)
            {
                return;
            }
            ToolTipControlInfo info = null;
            try
            {
                if (gridViewKoneUsers == null)
                {
                    return;
                }

                // Hit-testing the mouse position tells which row and column the pointer is over.
                // Only data cells are handled.
                var hi = gridViewKoneUsers.CalcHitInfo(e.ControlMousePosition);
                if (hi.InRowCell)
                {
                    var viewData = gridViewKoneUsers.GetRow(hi.RowHandle) as KoneUserSynchronizationViewData;
                    if (viewData == null)
                    {
                        return;
                    }
                    if (IsStatusIconColumn(hi.Column))
                    {
                        // Rows with negative handles, such as special rows, get no error tooltip
                        // on the icon.
                        if (hi.RowHandle >= 0)
                        {
                            if (viewData.SynchronizationStatus == (byte)MonitoringSynchronizationStatus.Error)
                            {
                                // The error tooltip shows the row's ErrorMessage with image 0, the
                                // error circle, from the status image collection.
                                info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), viewData.ErrorMessage);
                                toolTipController.ImageIndex = 0;
                            }
                        }
                    }
                    else
                    {
                        if (IsFirstNameColumn(hi.Column))
                        {
                            if (viewData.FirstNameFromCredential)
                            {
                                info = CreateValidationWarnToolTipControllerInfo(hi, NameInheritedFromCredentialText);
                            }
                        }
                        else if (IsLastNameColumn(hi.Column))
                        {
                            if (viewData.LastNameFromCredential)
                            {
                                info = CreateValidationWarnToolTipControllerInfo(hi, NameInheritedFromCredentialText);
                            }
                        }
                        else if (IsSynchronizationStatusColumn(hi.Column))
                        {
                            if (viewData.SynchronizationStatus == (byte)MonitoringSynchronizationStatus.Error)
                            {
                                info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), viewData.ErrorMessage);
                                toolTipController.ImageIndex = 0;
                            }
                        }

                    }
                }

            }
            catch
            {
                e.Info = info;
            }
            finally
            {
                e.Info = info;
            }
        }

        /// <summary>
        /// Builds a cell tooltip with the given text and switches the controller to image 2, the
        /// yellow warning triangle. The image index lives on the shared controller, so the last
        /// handler to set it decides the icon.
        /// </summary>
        private ToolTipControlInfo CreateValidationWarnToolTipControllerInfo(GridHitInfo hi, string text)
        {
            var info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), text);

            toolTipController.ImageIndex = 2;

            return info;
        }

        /// <summary>
        /// Columns are identified by bound FieldName with an exact, case-sensitive match. Renaming
        /// a data property without updating these strings silently turns off the related styling
        /// and tooltips.
        /// </summary>
        private static bool IsSynchronizationStatusColumn(GridColumn column)
        {
            return column.FieldName.Equals("SynchronizationStatus");
        }

        private static bool IsFirstNameColumn(GridColumn column)
        {
            return column.FieldName.Equals("FirstName");
        }

        private static bool IsLastNameColumn(GridColumn column)
        {
            return column.FieldName.Equals("LastName");
        }

        private static bool IsStatusIconColumn(GridColumn column)
        {
            return column.FieldName.Equals("StatusIcon");
        }

        private void BtnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnStartSynchronization();
        }

        private void BtnSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnSelectAll();
        }

        private void BtnUnselectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnUnselectAll();
        }

        private void BtnAbort_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnAbort();
        }

        /// <summary>
        /// Commits the check box value to the row right away. Without it, Selected would only
        /// update when the cell loses focus, and GetSelectedCredentialIds could miss the last
        /// click.
        /// </summary>
        private void RepositoryItemCheckEditSelected_EditValueChanged(object sender, EventArgs e)
        {
            gridViewKoneUsers.PostEditor();
        }

        #endregion

        #region ICommandEventsHandler Members

        /// <summary>
        /// Accepts only command codes 16 and 32, and takes no action for either. Any other code
        /// throws ArgumentException, so new commands routed here must be added to the switch.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 16:
                case 32:
                    break;

                default:
                    throw new ArgumentException("Unknown command", "command");
            }
        }

        #endregion

        #region EventsHandler

        /// <summary>
        /// Gives the base handler back as the Kone-specific events interface. The cast throws if a
        /// handler of another type was assigned.
        /// </summary>
        public IKoneDatabaseSynchronizationViewEvents EventsHandler
        {
            get { return (IKoneDatabaseSynchronizationViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion

        #region IKoneDatabaseSynchronizationView Members

        /// <summary>
        /// Wraps the presenter's list in a BindingList so per-item ResetItem calls refresh single
        /// rows. Calling it again replaces the data source and drops earlier selections.
        /// </summary>
        public void FillControls(IList<KoneUserSynchronizationViewData> koneUserSynchronizationViewData)
        {
            _konePersonsSynchronizationViewData = new BindingList<KoneUserSynchronizationViewData>(koneUserSynchronizationViewData);

            gridControlKoneUsers.DataSource = _konePersonsSynchronizationViewData;
        }

        /// <summary>
        /// Items are added with byte values, and each value is parsed back as a byte to pick its
        /// icon. For example, a Delete item gets image 2, the delete icon, and an unknown value
        /// gets -1, meaning no image.
        /// </summary>
        public void FillOperationTypes(IList<ListItem> operationTypes)
        {
            repositoryItemPendingOperation.AddItemsFromListItems(operationTypes, typeof(byte));
            foreach (ImageComboBoxItem item in repositoryItemPendingOperation.Items)
            {
                item.ImageIndex = GetPendingOperationTypeImageIndex(byte.Parse(item.Value.ToString()));
            }
        }

        private int GetPendingOperationTypeImageIndex(byte operationType)
        {
            switch (operationType)
            {
                case (byte)UserInterfaceStatusChangeEventType.Create:
                    return 0;

                case (byte)UserInterfaceStatusChangeEventType.Modify:
                    return 1;

                case (byte)UserInterfaceStatusChangeEventType.Delete:
                    return 2;

                default:
                    return -1;
            }
        }

        public void FillOperationStatuses(IList<ListItem> operationStatuses)
        {
            repositoryItemStatus.AddItemsFromListItems(operationStatuses, typeof(byte));
        }

        /// <summary>
        /// Locks the Selected column and the select and unselect buttons while a run is in
        /// progress. EnableSelection undoes it.
        /// </summary>
        public void DisableSelection()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.EnableSelectionInternal(false);
                }));

                return;
            }

            this.EnableSelectionInternal(false);
        }

        public void EnableSelection()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.EnableSelectionInternal(true);
                }));

                return;
            }

            this.EnableSelectionInternal(true);
        }

        /// <summary>
        /// These button toggles can be called from any thread. Off the UI thread the change is
        /// queued and happens later, not before the method returns.
        /// </summary>
        public void EnableStartButton()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    btnStart.Enabled = true;
                }));

                return;
            }

            btnStart.Enabled = true;
        }

        public void DisableStartButton()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    btnStart.Enabled = false;
                }));

                return;
            }

            btnStart.Enabled = false;
        }

        public void EnableAbortButton()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    btnAbort.Enabled = true;
                }));

                return;
            }

            btnAbort.Enabled = true;
        }

        public void DisableAbortButton()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    btnAbort.Enabled = false;
                }));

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
        /// Public and thread-aware. EnableGridViewFilteringAndSorting itself must run on the UI
        /// thread.
        /// </summary>
        public void SafeEnableGridViewFilteringAndSorting(bool enable)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    EnableGridViewFilteringAndSorting(enable);
                }));

                return;
            }
            EnableGridViewFilteringAndSorting(enable);
        }

        /// <summary>
        /// Toggles the auto-filter row for the whole view and sorting and filtering for each
        /// column. Columns added later are not covered until this runs again.
        /// </summary>
        public void EnableGridViewFilteringAndSorting(bool enable)
        {
            gridViewKoneUsers.Columns.ForEach(column =>
            {
                gridViewKoneUsers.OptionsView.ShowAutoFilterRow = enable;
                column.OptionsColumn.AllowSort = enable ? DefaultBoolean.True : DefaultBoolean.False;
                column.OptionsFilter.AllowFilter = enable;
            });
        }

        /// <summary>
        /// Disables the whole view, including the toolbar and the close button.
        /// </summary>
        public void EnableView(bool enable)
        {
            Enabled = enable;
        }

        /// <summary>
        /// The column setting comes first. If it throws, the catch swallows the exception and both
        /// buttons keep their current state.
        /// </summary>
        private void EnableSelectionInternal(bool enable)
        {
            try
            {
                gridViewKoneUsers.Columns["Selected"].OptionsColumn.AllowEdit = enable;

                btnSelectAllVisible.Enabled = enable;

                btnUnselectAllVisible.Enabled = enable;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Always queued with BeginInvoke, so it works from any thread but needs the control handle
        /// to exist. Moving past the last row raises no error here.
        /// </summary>
        public void MoveNext()
        {
            BeginInvoke(new Action(() =>
            {
                try
                {
                    gridViewKoneUsers.MoveNext();
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Stores the text for the CustomDisplayText override, then queues the styling onto the UI
        /// thread. The bar then shows the message instead of a percentage.
        /// </summary>
        public void SetProgressBarProperties(string message, int status)
        {
            _showSynchronizationFinalStatus = true;
            _synchronizationFinalStatusDescription = message;

            BeginInvoke(new Action(() =>
            {
                SetProgressBarStatus(status);
            }));
        }

        /// <summary>
        /// Switches the bar to a flat, disabled, fully filled solid style so it reads as a colored
        /// status strip. The AppearanceDisabled border color applies because the control is
        /// disabled here.
        /// </summary>
        private void SetProgressBarStatus(int status)
        {
            progressBarControl.LookAndFeel.UseDefaultLookAndFeel = false;
            progressBarControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            progressBarControl.BorderStyle = BorderStyles.UltraFlat;
            progressBarControl.Properties.AppearanceDisabled.BorderColor = BORDER_COLOR;
            progressBarControl.Properties.ProgressViewStyle = ProgressViewStyle.Solid;
            progressBarControl.Properties.PercentView = false;
            progressBarControl.Font = PROGRESS_BAR_FONT;
            progressBarControl.Enabled = false;
            progressBarControl.EditValue = 100;

            // The int status is compared with byte-cast enum values. Success is green, Error is
            // red, Aborted is orange, and any other value draws a transparent fill, which leaves
            // only the message visible.
            switch (status)
            {
                case (byte)MonitoringSynchronizationStatus.Success:
                    {
                        progressBarControl.Properties.StartColor = GREEN_COLOR;
                        progressBarControl.Properties.EndColor = GREEN_COLOR;
                        break;
                    }
                case (byte)MonitoringSynchronizationStatus.Error:
                    {
                        progressBarControl.Properties.StartColor = RED_COLOR;
                        progressBarControl.Properties.EndColor = RED_COLOR;
                        break;
                    }
                case (byte)MonitoringSynchronizationStatus.Aborted:
                    {
                        progressBarControl.Properties.StartColor = ORANGE_COLOR;
                        progressBarControl.Properties.EndColor = ORANGE_COLOR;
                        break;
                    }
                default:
                    {
                        progressBarControl.Properties.StartColor = TRANSPARENT_COLOR;
                        progressBarControl.Properties.EndColor = TRANSPARENT_COLOR;
                        break;
                    }
            }
        }

        /// <summary>
        /// Clears the final-status flag first, so the bar goes back to its normal text as soon as
        /// progress resumes.
        /// </summary>
        public void SetProgress(int progress)
        {
            _showSynchronizationFinalStatus = false;

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    progressBarControl.EditValue = progress;
                }));

                return;
            }

            progressBarControl.EditValue = progress;
        }

        /// <summary>
        /// Row handles 0 to DataRowCount-1 cover only rows that pass the current filter, hence
        /// "Select All Visible". Deleted rows are skipped. BeginUpdate and EndUpdate repaint once
        /// instead of once per row.
        /// </summary>
        public void SelectAll()
        {
            gridViewKoneUsers.BeginUpdate();
            for (var i = 0; i < gridViewKoneUsers.DataRowCount; i++)
            {
                var portUserSynchronizationViewData = gridViewKoneUsers.GetRow(i) as KoneUserSynchronizationViewData;
                if (portUserSynchronizationViewData != null && !portUserSynchronizationViewData.WasDeleted)
                {
                    portUserSynchronizationViewData.Selected = true;
                }
            }
            gridViewKoneUsers.EndUpdate();
        }

        /// <summary>
        /// Clears Selected on every row that passes the filter, deleted ones included.
        /// </summary>
        public void UnselectAll()
        {
            gridViewKoneUsers.BeginUpdate();
            for (var i = 0; i < gridViewKoneUsers.DataRowCount; i++)
            {
                var portUserSynchronizationViewData = gridViewKoneUsers.GetRow(i) as KoneUserSynchronizationViewData;
                if (portUserSynchronizationViewData != null)
                {
                    portUserSynchronizationViewData.Selected = false;
                }
            }
            gridViewKoneUsers.EndUpdate();
        }

        /// <summary>
        /// Reads the whole bound list, not only filtered rows, so rows hidden by a filter but still
        /// selected are included.
        /// </summary>
        public int[] GetSelectedCredentialIds()
        {
            return _konePersonsSynchronizationViewData.Where(portUserSynchronizationViewData => portUserSynchronizationViewData.Selected).Select(portUserSynchronizationViewData => portUserSynchronizationViewData.CredentialID)
                .ToArray();
        }

        /// <summary>
        /// Unlike SetProgress, this leaves the final-status flag alone, so a message already shown
        /// stays on the bar.
        /// </summary>
        public void SetCurrentProgress(int progress)
        {
            BeginInvoke(new Action(() =>
            {
                progressBarControl.EditValue = progress;
            }));
        }

        /// <summary>
        /// Updates the first row with a matching credential ID and calls ResetItem so the grid
        /// repaints it and its unbound icon. IDs not in the list are ignored.
        /// </summary>
        public void SetUserSynchronizationStatus(int credentialID, byte status)
        {
            BeginInvoke(new Action(() =>
            {
                var portUserSynchronizationViewData = _konePersonsSynchronizationViewData.FirstOrDefault(u => u.CredentialID == credentialID);
                if (portUserSynchronizationViewData != null)
                {
                    gridViewKoneUsers.BeginDataUpdate();
                    portUserSynchronizationViewData.SynchronizationStatus = status;
                    _konePersonsSynchronizationViewData.ResetItem(_konePersonsSynchronizationViewData.IndexOf(portUserSynchronizationViewData));
                    gridViewKoneUsers.EndDataUpdate();
                }
            }));
        }

        /// <summary>
        /// Clears the row's selection without calling ResetItem, so the check box may show the old
        /// value until the grid refreshes the row.
        /// </summary>
        public void UnselectUserSynchronization(int credentialID)
        {
            BeginInvoke(new Action(() =>
            {
                var portUserSynchronizationViewData = _konePersonsSynchronizationViewData.FirstOrDefault(u => u.CredentialID == credentialID);
                if (portUserSynchronizationViewData != null)
                {
                    portUserSynchronizationViewData.Selected = false;
                }
            }));
        }

        public void SetViewLayout(byte[] layout)
        {
            gridViewKoneUsers.RestoreLayout(layout);
        }

        public byte[] GetViewLayout()
        {
            return gridViewKoneUsers.GetLayout();
        }

        /// <summary>
        /// Starts tracking layout changes. Save stays disabled until the user changes the grid
        /// layout.
        /// </summary>
        public void SetLayoutChangedEvent()
        {
            btnSaveLayout.Enabled = false;
            gridViewKoneUsers.Layout += LayoutChanged;
        }

        private void LayoutChanged(object sender, EventArgs e)
        {
            btnSaveLayout.Enabled = true;
            btnRestoreLayout.Enabled = true;
        }

        /// <summary>
        /// Called after the default layout is applied. Nothing is left to save or restore until the
        /// next change.
        /// </summary>
        public void DefaultLayoutApplied()
        {
            btnSaveLayout.Enabled = false;
            btnRestoreLayout.Enabled = false;
        }
        /// <summary>
        /// The fields are cleared right away. Restyling and SetProgress(0) are queued in call
        /// order, so the bar gets its skin look back before its value returns to 0.
        /// </summary>
        public void ClearSynchronizationStatus()
        {
            _showSynchronizationFinalStatus = false;
            _synchronizationFinalStatusDescription = string.Empty;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(ResetProgressBarProperties));
            }
            else
            {
                ResetProgressBarProperties();
            }
            SetProgress(0);
        }

        /// <summary>
        /// Undoes SetProgressBarStatus: skin look and feel, percent text, default border, enabled,
        /// and default colors and font.
        /// </summary>
        private void ResetProgressBarProperties()
        {
            progressBarControl.LookAndFeel.UseDefaultLookAndFeel = true;
            progressBarControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            progressBarControl.Properties.PercentView = true;
            progressBarControl.BorderStyle = BorderStyles.Default;
            progressBarControl.Enabled = true;
            progressBarControl.ResetForeColor();
            progressBarControl.ResetBackColor();
            progressBarControl.ResetFont();
        }

        /// <summary>
        /// Opens the column chooser at a fixed 200 by 300 size at the origin.
        /// </summary>
        private void btnSelectColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewKoneUsers.CustomizationFormBounds = new Rectangle(0, 0, 200, 300);
            gridViewKoneUsers.ShowCustomization();
        }

        /// <summary>
        /// The Layout handler is detached while the default layout is applied. Otherwise the
        /// restore would fire LayoutChanged and re-enable both buttons right after
        /// DefaultLayoutApplied disables them.
        /// </summary>
        private void btnRestoreColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewKoneUsers.Layout -= LayoutChanged;
            SetViewLayout(_gridViewDefaultLayout);
            OnRestoreLayoutCommand();
            DefaultLayoutApplied();
            gridViewKoneUsers.Layout += LayoutChanged;
        }

        /// <summary>
        /// Save stays disabled until the next layout change re-enables it through LayoutChanged.
        /// </summary>
        private void btnSaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnSaveLayoutCommand();
            btnSaveLayout.Enabled = false;
        }

        #endregion

        #region IKoneDatabaseSynchronizationViewEvents Members

        /// <summary>
        /// Each On method forwards to the events handler. With no handler set, the null-conditional
        /// call does nothing.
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

        #region IKoneDatabaseSynchronizationViewLocalizableElements Members

        /// <summary>
        /// The localizable setters write captions straight to controls. They have no getters, so
        /// the view does not keep the text.
        /// </summary>
        public string ButtonCloseText
        {
            set
            {
                btnClose.Text = value;
            }
        }
        public string ButtonStartText
        {
            set
            {
                btnStart.Caption = value;
            }
        }
        public string ButtonAbortText
        {
            set
            {
                btnAbort.Caption = value;
            }
        }
        public string ButtonSelectAllText
        {
            set
            {
                btnSelectAllVisible.Caption = value;
            }
        }
        public string ButtonUnselectAllText
        {
            set
            {
                btnUnselectAllVisible.Caption = value;
            }
        }

        public string GridColumnCredentialNameText
        {
            set
            {
                gridColumnCredentialName.Caption = value;
            }
        }

        public string GridColumnUserFirstNameText
        {
            set
            {
                gridColumnFirstName.Caption = value;
            }
        }

        public string GridColumnUserLastNameText
        {
            set
            {
                gridColumnLastName.Caption = value;
            }
        }

        public string GridColumnHomeFloorText
        {
            set
            {
                gridColumnHomeFloor.Caption = value;
            }
        }

        public string GridColumnCallTypeText
        {
            set
            {
                gridColumnCallType.Caption = value;
            }
        }

        public string GridColumnPersonCategoryText
        {
            set
            {
                gridColumnPersonCategory.Caption = value;
            }
        }

        public string GridColumnExitDateText
        {
            set
            {
                gridColumnExitDate.Caption = value;
            }
        }

        public string GridColumnPendingOperationText
        {
            set
            {
                gridColumnPendingOperation.Caption = value;
            }
        }

        public string GridColumnStatusText
        {
            set
            {
                gridColumnSynchronizationStatus.Caption = value;
            }
        }

        /// <summary>
        /// NoneText becomes the null text of the error button editor.
        /// </summary>
        public string NoneText
        {
            set
            {
                repositoryItemButtonEditError.NullText = value;
            }
        }

        public string ButtonSelectColumnsText
        {
            set
            {
                btnSelectColumns.Caption = value;
            }
        }
        public string ButtonRestoreLayoutText
        {
            set
            {
                btnRestoreLayout.Caption = value;
            }
        }
        public string ButtonSaveLayoutText
        {
            set
            {
                btnSaveLayout.Caption = value;
            }
        }

        public string NoneActivityExitDateText { get; set; }
        /// <summary>
        /// Shown as the tooltip text on name cells whose value came from the credential.
        /// </summary>
        public string NameInheritedFromCredentialText { get; set; }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the toolbar, grid, progress bar and close button inside the layout control, with
        /// twelve grid columns bound by FieldName, including the unbound object column StatusIcon.
        /// It also wires the grid, tooltip and button events used above. Editing the FieldName
        /// strings here affects the Is…Column checks.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(KoneDatabaseSynchronizationView));
            layoutControl1 = new LayoutControl();
            controlNavigator1 = new ControlNavigator();
            gridControlKoneUsers = new DevExpress.XtraGrid.GridControl();
            gridViewKoneUsers = new GridView();
            gridColumnSelected = new GridColumn();
            repositoryItemCheckEditSelected = new RepositoryItemCheckEdit();
            gridColumnStatusIcon = new GridColumn();
            repositoryItemPictureEditSynchronizationStatus = new RepositoryItemPictureEdit();
            gridColumnID = new GridColumn();
            gridColumnCredentialName = new GridColumn();
            gridColumnFirstName = new GridColumn();
            gridColumnLastName = new GridColumn();
            gridColumnExitDate = new GridColumn();
            gridColumnHomeFloor = new GridColumn();
            gridColumnCallType = new GridColumn();
            gridColumnPersonCategory = new GridColumn();
            gridColumnPendingOperation = new GridColumn();
            repositoryItemPendingOperation = new RepositoryItemImageComboBox();
            gridColumnSynchronizationStatus = new GridColumn();
            repositoryItemStatus = new RepositoryItemImageComboBox();
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            repositoryItemButtonEditError = new RepositoryItemButtonEdit();
            repositoryItemButtonEditWarn = new RepositoryItemButtonEdit();
            toolTipController = new ToolTipController(components);
            progressBarControl = new ProgressBarControl();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            btnAddServer = new BarButtonItem();
            btnStart = new BarButtonItem();
            btnAbort = new BarButtonItem();
            btnRefreshList = new BarButtonItem();
            btnSelectAllVisible = new BarButtonItem();
            btnUnselectAllVisible = new BarButtonItem();
            btnSelectColumns = new BarButtonItem();
            btnRestoreLayout = new BarButtonItem();
            btnSaveLayout = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            btnClose = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridControlKoneUsers).BeginInit();
            ((ISupportInitialize)gridViewKoneUsers).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEditSelected).BeginInit();
            ((ISupportInitialize)repositoryItemPictureEditSynchronizationStatus).BeginInit();
            ((ISupportInitialize)repositoryItemPendingOperation).BeginInit();
            ((ISupportInitialize)repositoryItemStatus).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((ISupportInitialize)repositoryItemButtonEditError).BeginInit();
            ((ISupportInitialize)repositoryItemButtonEditWarn).BeginInit();
            ((ISupportInitialize)progressBarControl.Properties).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Location = new Point(0, 26);
            lblError.Size = new Size(1430, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(controlNavigator1);
            layoutControl1.Controls.Add(progressBarControl);
            layoutControl1.Controls.Add(gridControlKoneUsers);
            layoutControl1.Controls.Add(btnClose);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 46);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(1430, 612);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // controlNavigator1
            // 
            controlNavigator1.Buttons.Append.Visible = false;
            controlNavigator1.Buttons.CancelEdit.Visible = false;
            controlNavigator1.Buttons.Edit.Visible = false;
            controlNavigator1.Buttons.EndEdit.Visible = false;
            controlNavigator1.Buttons.Remove.Visible = false;
            controlIdExtender.SetControlId(controlNavigator1, null);
            controlNavigator1.Location = new Point(1192, 543);
            controlNavigator1.Name = "controlNavigator1";
            controlNavigator1.NavigatableControl = gridControlKoneUsers;
            controlNavigator1.Size = new Size(236, 19);
            controlNavigator1.StyleController = layoutControl1;
            controlNavigator1.TabIndex = 17;
            controlNavigator1.Text = "controlNavigator1";
            controlNavigator1.TextLocation = NavigatorButtonsTextLocation.End;
            // 
            // gridControlKoneUsers
            // 
            controlIdExtender.SetControlId(gridControlKoneUsers, null);
            gridControlKoneUsers.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlKoneUsers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlKoneUsers.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlKoneUsers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlKoneUsers.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlKoneUsers.Location = new Point(2, 2);
            gridControlKoneUsers.MainView = gridViewKoneUsers;
            gridControlKoneUsers.Name = "gridControlKoneUsers";
            gridControlKoneUsers.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemCheckEditSelected,
                repositoryItemPictureEditSynchronizationStatus,
                repositoryItemPendingOperation,
                repositoryItemStatus,
                repositoryItemImageComboBox1,
                repositoryItemButtonEditError,
                repositoryItemButtonEditWarn});
            gridControlKoneUsers.Size = new Size(1426, 537);
            gridControlKoneUsers.TabIndex = 14;
            gridControlKoneUsers.ToolTipController = toolTipController;
            gridControlKoneUsers.ViewCollection.AddRange(new BaseView[] {
                gridViewKoneUsers});
            // 
            // gridViewKoneUsers
            // 
            gridViewKoneUsers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewKoneUsers.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            gridViewKoneUsers.Columns.AddRange(new GridColumn[] {
                gridColumnSelected,
                gridColumnStatusIcon,
                gridColumnID,
                gridColumnCredentialName,
                gridColumnFirstName,
                gridColumnLastName,
                gridColumnExitDate,
                gridColumnHomeFloor,
                gridColumnCallType,
                gridColumnPersonCategory,
                gridColumnPendingOperation,
                gridColumnSynchronizationStatus});
            gridViewKoneUsers.GridControl = gridControlKoneUsers;
            gridViewKoneUsers.Name = "gridViewKoneUsers";
            gridViewKoneUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewKoneUsers.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridViewKoneUsers.OptionsSelection.EnableAppearanceHotTrackedRow = DefaultBoolean.False;
            gridViewKoneUsers.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;
            gridViewKoneUsers.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            gridViewKoneUsers.OptionsView.ShowAutoFilterRow = true;
            gridViewKoneUsers.OptionsView.ShowGroupPanel = false;
            gridViewKoneUsers.OptionsView.ShowIndicator = false;
            gridViewKoneUsers.RowCellStyle += GridViewKoneUsers_RowCellStyle;
            gridViewKoneUsers.CustomRowCellEdit += GridViewKoneUsers_CustomRowCellEdit;
            gridViewKoneUsers.ShowingEditor += GridViewKoneUsers_ShowingEditor;
            gridViewKoneUsers.CustomUnboundColumnData += GridViewKoneUsers_CustomUnboundColumnData;
            // 
            // gridColumnSelected
            // 
            gridColumnSelected.ColumnEdit = repositoryItemCheckEditSelected;
            gridColumnSelected.FieldName = "Selected";
            gridColumnSelected.Name = "gridColumnSelected";
            gridColumnSelected.OptionsColumn.AllowShowHide = false;
            gridColumnSelected.OptionsColumn.FixedWidth = true;
            gridColumnSelected.OptionsColumn.ShowCaption = false;
            gridColumnSelected.Visible = true;
            gridColumnSelected.VisibleIndex = 0;
            gridColumnSelected.Width = 40;
            // 
            // repositoryItemCheckEditSelected
            // 
            repositoryItemCheckEditSelected.AutoHeight = false;
            repositoryItemCheckEditSelected.Name = "repositoryItemCheckEditSelected";
            repositoryItemCheckEditSelected.EditValueChanged += RepositoryItemCheckEditSelected_EditValueChanged;
            // 
            // gridColumnStatusIcon
            // 
            gridColumnStatusIcon.ColumnEdit = repositoryItemPictureEditSynchronizationStatus;
            gridColumnStatusIcon.FieldName = "StatusIcon";
            gridColumnStatusIcon.Name = "gridColumnStatusIcon";
            gridColumnStatusIcon.OptionsColumn.AllowEdit = false;
            gridColumnStatusIcon.OptionsColumn.AllowFocus = false;
            gridColumnStatusIcon.OptionsColumn.FixedWidth = true;
            gridColumnStatusIcon.OptionsColumn.ShowCaption = false;
            gridColumnStatusIcon.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            gridColumnStatusIcon.Visible = true;
            gridColumnStatusIcon.VisibleIndex = 1;
            gridColumnStatusIcon.Width = 20;
            // 
            // repositoryItemPictureEditSynchronizationStatus
            // 
            repositoryItemPictureEditSynchronizationStatus.Name = "repositoryItemPictureEditSynchronizationStatus";
            repositoryItemPictureEditSynchronizationStatus.NullText = " ";
            // 
            // gridColumnID
            // 
            gridColumnID.Caption = "ID";
            gridColumnID.FieldName = "CredentialID";
            gridColumnID.Name = "gridColumnID";
            gridColumnID.OptionsColumn.AllowEdit = false;
            gridColumnID.OptionsColumn.AllowFocus = false;
            gridColumnID.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnID.Visible = true;
            gridColumnID.VisibleIndex = 2;
            gridColumnID.Width = 74;
            // 
            // gridColumnCredentialName
            // 
            gridColumnCredentialName.Caption = "Credential name";
            gridColumnCredentialName.FieldName = "CredentialName";
            gridColumnCredentialName.Name = "gridColumnCredentialName";
            gridColumnCredentialName.OptionsColumn.AllowEdit = false;
            gridColumnCredentialName.OptionsColumn.AllowFocus = false;
            gridColumnCredentialName.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnCredentialName.Visible = true;
            gridColumnCredentialName.VisibleIndex = 3;
            gridColumnCredentialName.Width = 130;
            // 
            // gridColumnFirstName
            // 
            gridColumnFirstName.Caption = "First name";
            gridColumnFirstName.FieldName = "FirstName";
            gridColumnFirstName.Name = "gridColumnFirstName";
            gridColumnFirstName.OptionsColumn.AllowEdit = false;
            gridColumnFirstName.OptionsColumn.AllowFocus = false;
            gridColumnFirstName.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnFirstName.Visible = true;
            gridColumnFirstName.VisibleIndex = 4;
            gridColumnFirstName.Width = 130;
            // 
            // gridColumnLastName
            // 
            gridColumnLastName.Caption = "Last name";
            gridColumnLastName.FieldName = "LastName";
            gridColumnLastName.Name = "gridColumnLastName";
            gridColumnLastName.OptionsColumn.AllowEdit = false;
            gridColumnLastName.OptionsColumn.AllowFocus = false;
            gridColumnLastName.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnLastName.Visible = true;
            gridColumnLastName.VisibleIndex = 5;
            gridColumnLastName.Width = 130;
            // 
            // gridColumnExitDate
            // 
            gridColumnExitDate.Caption = "Exit date";
            gridColumnExitDate.FieldName = "AccessExitDateDisplayText";
            gridColumnExitDate.Name = "gridColumnExitDate";
            gridColumnExitDate.OptionsColumn.AllowEdit = false;
            gridColumnExitDate.OptionsColumn.AllowFocus = false;
            gridColumnExitDate.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnExitDate.Visible = true;
            gridColumnExitDate.VisibleIndex = 6;
            gridColumnExitDate.Width = 130;
            // 
            // gridColumnHomeFloor
            // 
            gridColumnHomeFloor.Caption = "Home Floor";
            gridColumnHomeFloor.FieldName = "HomeFloorName";
            gridColumnHomeFloor.Name = "gridColumnHomeFloor";
            gridColumnHomeFloor.OptionsColumn.AllowEdit = false;
            gridColumnHomeFloor.OptionsColumn.AllowFocus = false;
            gridColumnHomeFloor.Visible = true;
            gridColumnHomeFloor.VisibleIndex = 7;
            gridColumnHomeFloor.Width = 130;
            // 
            // gridColumnCallType
            // 
            gridColumnCallType.Caption = "Call Type";
            gridColumnCallType.FieldName = "CallTypeName";
            gridColumnCallType.Name = "gridColumnCallType";
            gridColumnCallType.OptionsColumn.AllowEdit = false;
            gridColumnCallType.OptionsColumn.AllowFocus = false;
            gridColumnCallType.Visible = true;
            gridColumnCallType.VisibleIndex = 8;
            gridColumnCallType.Width = 130;
            // 
            // gridColumnPersonCategory
            // 
            gridColumnPersonCategory.Caption = "Person Category";
            gridColumnPersonCategory.FieldName = "CategoryName";
            gridColumnPersonCategory.Name = "gridColumnPersonCategory";
            gridColumnPersonCategory.OptionsColumn.AllowEdit = false;
            gridColumnPersonCategory.OptionsColumn.AllowFocus = false;
            gridColumnPersonCategory.Visible = true;
            gridColumnPersonCategory.VisibleIndex = 9;
            gridColumnPersonCategory.Width = 130;
            // 
            // gridColumnPendingOperation
            // 
            gridColumnPendingOperation.Caption = "Pending operation";
            gridColumnPendingOperation.ColumnEdit = repositoryItemPendingOperation;
            gridColumnPendingOperation.FieldName = "PendingOperation";
            gridColumnPendingOperation.Name = "gridColumnPendingOperation";
            gridColumnPendingOperation.OptionsColumn.AllowEdit = false;
            gridColumnPendingOperation.OptionsColumn.AllowFocus = false;
            gridColumnPendingOperation.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnPendingOperation.Visible = true;
            gridColumnPendingOperation.VisibleIndex = 10;
            gridColumnPendingOperation.Width = 164;
            // 
            // repositoryItemPendingOperation
            // 
            repositoryItemPendingOperation.AutoHeight = false;
            repositoryItemPendingOperation.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemPendingOperation.Name = "repositoryItemPendingOperation";
            // 
            // gridColumnSynchronizationStatus
            // 
            gridColumnSynchronizationStatus.Caption = "Status";
            gridColumnSynchronizationStatus.ColumnEdit = repositoryItemStatus;
            gridColumnSynchronizationStatus.FieldName = "SynchronizationStatus";
            gridColumnSynchronizationStatus.Name = "gridColumnSynchronizationStatus";
            gridColumnSynchronizationStatus.OptionsColumn.AllowEdit = false;
            gridColumnSynchronizationStatus.OptionsColumn.AllowFocus = false;
            gridColumnSynchronizationStatus.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnSynchronizationStatus.Visible = true;
            gridColumnSynchronizationStatus.VisibleIndex = 11;
            gridColumnSynchronizationStatus.Width = 216;
            // 
            // repositoryItemStatus
            // 
            repositoryItemStatus.AutoHeight = false;
            repositoryItemStatus.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemStatus.Name = "repositoryItemStatus";
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemButtonEditError
            // 
            repositoryItemButtonEditError.AutoHeight = false;
            repositoryItemButtonEditError.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            repositoryItemButtonEditError.ContextImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.error_16;
            repositoryItemButtonEditError.Name = "repositoryItemButtonEditError";
            // 
            // repositoryItemButtonEditWarn
            // 
            repositoryItemButtonEditWarn.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(238)));
            repositoryItemButtonEditWarn.Appearance.Options.UseFont = true;
            repositoryItemButtonEditWarn.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(238)));
            repositoryItemButtonEditWarn.AppearanceFocused.Options.UseFont = true;
            repositoryItemButtonEditWarn.AutoHeight = false;
            repositoryItemButtonEditWarn.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            repositoryItemButtonEditWarn.ContextImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.warn_16x161;
            repositoryItemButtonEditWarn.Name = "repositoryItemButtonEditWarn";
            // 
            // toolTipController
            // 
            toolTipController.GetActiveObjectInfo += ToolTipController_GetActiveObjectInfo;
            // 
            // progressBarControl
            // 
            controlIdExtender.SetControlId(progressBarControl, null);
            progressBarControl.Location = new Point(2, 566);
            progressBarControl.MenuManager = barManager1;
            progressBarControl.Name = "progressBarControl";
            progressBarControl.Properties.ShowTitle = true;
            progressBarControl.Properties.Step = 1;
            progressBarControl.Size = new Size(1426, 18);
            progressBarControl.StyleController = layoutControl1;
            progressBarControl.TabIndex = 16;
            // 
            // barManager1
            // 
            barManager1.AllowQuickCustomization = false;
            barManager1.AllowShowToolbarsPopup = false;
            barManager1.Bars.AddRange(new Bar[] {
                bar1});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] {
                btnAddServer,
                btnRefreshList,
                btnSelectAllVisible,
                btnUnselectAllVisible,
                btnStart,
                btnAbort,
                btnSelectColumns,
                btnRestoreLayout,
                btnSaveLayout});
            barManager1.MaxItemId = 12;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnAddServer),
                new LinkPersistInfo(btnStart),
                new LinkPersistInfo(btnAbort),
                new LinkPersistInfo(btnRefreshList),
                new LinkPersistInfo(btnSelectAllVisible, true),
                new LinkPersistInfo(btnUnselectAllVisible),
                new LinkPersistInfo(btnSelectColumns),
                new LinkPersistInfo(btnRestoreLayout),
                new LinkPersistInfo(btnSaveLayout)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Tools";
            // 
            // btnAddServer
            // 
            btnAddServer.Id = 2;
            btnAddServer.Name = "btnAddServer";
            // 
            // btnStart
            // 
            btnStart.Caption = "Start";
            btnStart.Id = 6;
            btnStart.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.virtual_controller_configuration_dump_16x16;
            btnStart.Name = "btnStart";
            btnStart.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btnStart.ItemClick += BtnStart_ItemClick;
            // 
            // btnAbort
            // 
            btnAbort.Caption = "Abort";
            btnAbort.Enabled = false;
            btnAbort.Id = 7;
            btnAbort.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnAbort.ImageOptions.SvgImage");
            btnAbort.Name = "btnAbort";
            btnAbort.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btnAbort.ItemClick += BtnAbort_ItemClick;
            // 
            // btnRefreshList
            // 
            btnRefreshList.Id = 3;
            btnRefreshList.Name = "btnRefreshList";
            // 
            // btnSelectAllVisible
            // 
            btnSelectAllVisible.Caption = "Select All Visible";
            btnSelectAllVisible.Id = 4;
            btnSelectAllVisible.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.check_selected_16x16;
            btnSelectAllVisible.Name = "btnSelectAllVisible";
            btnSelectAllVisible.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btnSelectAllVisible.ItemClick += BtnSelectAll_ItemClick;
            // 
            // btnUnselectAllVisible
            // 
            btnUnselectAllVisible.Caption = "Unselect All Visible";
            btnUnselectAllVisible.Id = 5;
            btnUnselectAllVisible.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.uncheck_selected_16x16;
            btnUnselectAllVisible.Name = "btnUnselectAllVisible";
            btnUnselectAllVisible.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btnUnselectAllVisible.ItemClick += BtnUnselectAll_ItemClick;
            // 
            // btnSelectColumns
            // 
            btnSelectColumns.Alignment = BarItemLinkAlignment.Right;
            btnSelectColumns.Caption = "barButtonItem1";
            btnSelectColumns.Id = 9;
            btnSelectColumns.ImageOptions.Image = (Image)resources.GetObject("btnSelectColumns.ImageOptions.Image");
            btnSelectColumns.ImageOptions.LargeImage = (Image)resources.GetObject("btnSelectColumns.ImageOptions.LargeImage");
            btnSelectColumns.Name = "btnSelectColumns";
            btnSelectColumns.ItemClick += btnSelectColumns_ItemClick;
            // 
            // btnRestoreLayout
            // 
            btnRestoreLayout.Alignment = BarItemLinkAlignment.Right;
            btnRestoreLayout.Caption = "barButtonItem1";
            btnRestoreLayout.Id = 10;
            btnRestoreLayout.ImageOptions.Image = (Image)resources.GetObject("btnRestoreLayout.ImageOptions.Image");
            btnRestoreLayout.ImageOptions.LargeImage = (Image)resources.GetObject("btnRestoreLayout.ImageOptions.LargeImage");
            btnRestoreLayout.Name = "btnRestoreLayout";
            btnRestoreLayout.ItemClick += btnRestoreColumns_ItemClick;
            // 
            // btnSaveLayout
            // 
            btnSaveLayout.Alignment = BarItemLinkAlignment.Right;
            btnSaveLayout.Caption = "barButtonItem1";
            btnSaveLayout.Id = 11;
            btnSaveLayout.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.save_16x16;
            btnSaveLayout.Name = "btnSaveLayout";
            btnSaveLayout.ItemClick += btnSaveLayout_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlTop, null);
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(1430, 26);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlBottom, null);
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 658);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(1430, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlLeft, null);
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 26);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 632);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlRight, null);
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1430, 26);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 632);
            // 
            // btnClose
            // 
            controlIdExtender.SetControlId(btnClose, null);
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.close_16x16;
            btnClose.Location = new Point(1332, 588);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(96, 22);
            btnClose.StyleController = layoutControl1;
            btnClose.TabIndex = 13;
            btnClose.Text = "Close";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem4,
                emptySpaceItem1,
                layoutControlItem1,
                layoutControlItem3,
                layoutControlItem2,
                emptySpaceItem2});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(1430, 612);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btnClose;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new Point(1330, 586);
            layoutControlItem4.MaxSize = new Size(100, 26);
            layoutControlItem4.MinSize = new Size(100, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(100, 26);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 586);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(1330, 26);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControlKoneUsers;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1430, 541);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = progressBarControl;
            layoutControlItem3.Location = new Point(0, 564);
            layoutControlItem3.MaxSize = new Size(0, 22);
            layoutControlItem3.MinSize = new Size(54, 22);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(1430, 22);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = controlNavigator1;
            layoutControlItem2.Location = new Point(1190, 541);
            layoutControlItem2.MaxSize = new Size(240, 23);
            layoutControlItem2.MinSize = new Size(240, 23);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(240, 23);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(0, 541);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(1190, 23);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // KoneDatabaseSynchronizationView
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Caption = "Unexpected Exception";
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "KoneDatabaseSynchronizationView";
            ParentHeight = 658;
            ParentWidth = 1430;
            Size = new Size(1430, 658);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControlKoneUsers).EndInit();
            ((ISupportInitialize)gridViewKoneUsers).EndInit();
            ((ISupportInitialize)repositoryItemCheckEditSelected).EndInit();
            ((ISupportInitialize)repositoryItemPictureEditSynchronizationStatus).EndInit();
            ((ISupportInitialize)repositoryItemPendingOperation).EndInit();
            ((ISupportInitialize)repositoryItemStatus).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((ISupportInitialize)repositoryItemButtonEditError).EndInit();
            ((ISupportInitialize)repositoryItemButtonEditWarn).EndInit();
            ((ISupportInitialize)progressBarControl.Properties).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
