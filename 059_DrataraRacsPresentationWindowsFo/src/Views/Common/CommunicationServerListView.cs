/*
 * Shows communication servers in a DevExpress grid and passes the user's commands on to an events
 * handler. The constructor builds a Commands submenu in both the toolbar and the popup menu, a
 * hidden restart-required banner, and two empty image combo editors that FillSecurityModes and
 * FillSchedules fill later. InitGridColumns attaches those editors to columns. FillControls wraps
 * the servers in a collection that becomes the data source, and the row-editing overrides all
 * change that same collection, so FillControls must run before them. Cell styling, custom drawing
 * and tooltips read ServerState and ConnectionState straight from each row object, while menu
 * clicks, wired in OnViewLoaded, and the banner button reach EventsHandler through the On...
 * methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using OnlineStates = Dratara.Racs.Domain.MainModule.Entities.OnlineStates;
using Schedule = Dratara.Domain.Common.Entities.Schedule;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    /// <summary>
    /// Builds on the shared ListView and uses its inherited grid, toolbar, popup menu and tooltip
    /// controller, adding the server-specific columns, commands and banner.
    /// </summary>
    public  class CommunicationServerListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ICommunicationServerListView
    {
        #region FIELDS

        /// <summary>
        /// Bound rows of the grid; null until FillControls runs, so UpdateSelectedRow,
        /// AddRowAndSelectIt and the other row methods throw NullReferenceException if called
        /// earlier.
        /// </summary>
        private CommunicationServerCollection _communicationServerCollection;
        /// <summary>
        /// Editor for the SecurityMode column; created once and readonly, so the column keeps the
        /// same instance while FillSecurityModes swaps its items.
        /// </summary>
        private readonly RepositoryItemImageComboBox _securityModesRepositoryItem;
        /// <summary>
        /// Editor for the schedule ID column, turning stored schedule IDs into schedule names once
        /// FillSchedules has run.
        /// </summary>
        private readonly RepositoryItemImageComboBox _schedulesRepositoryItem;
        /// <summary>
        /// Warning banner docked above the grid; hidden until
        /// ShowCommunicationServerRestartRequiredWarning.
        /// </summary>
        private TopMessageControl _restartRequiredTopMessageControl;
        /// <summary>
        /// Kept so the tooltip handler can tell by reference which column the mouse is over.
        /// </summary>
        private GridColumn _serverStateColumn;
        private GridColumn _connectionStateColumn;
        /// <summary>
        /// Each command exists twice, once in the toolbar and once in the popup menu;
        /// SetCommandState and the caption setters update both copies of a pair together.
        /// </summary>
        private BarSubItem _toolbarMenuCommands;
        private BarSubItem _popupMenuCommands;
        private BarButtonItem _toolbarItemSynchronize;
        private BarItem _popupMenuItemSynchronize;
        private BarButtonItem _updateFirmwareToolbarItem;
        private BarItem _updateFirmwarePopupMenuItem;
        private IContainer components;
        /// <summary>
        /// Images for the server state column; the indices 0, 1 and 2 used in InitGridColumns
        /// depend on the order in which FillProcessStateImages adds them.
        /// </summary>
        protected readonly SvgImageCollection ProcessStateImageCollection = new SvgImageCollection();

        #endregion

        #region CONSTRUCTORS

        public CommunicationServerListView()
        {
            // Designer setup runs first so the toolbar, popup menu and other inherited controls
            // are ready for the menu builders below.
            InitializeComponent();
            CreateToolbarMenu();
            CreatePopupMenu();
            InitializeTopMessageControl();
            // Both editors start empty; the presenter fills them through FillSecurityModes and
            // FillSchedules.
            _securityModesRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _schedulesRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            // RowCellStyle only changes the connection state column; every other column returns
            // early.
            gridView.RowCellStyle += RowCellStyle;
        }

        #endregion

        #region PRIVATE_METHODS

        /// <summary>
        /// Adds the synchronize and update-firmware buttons under a toolbar Commands submenu. Their
        /// click handlers are attached later, in OnViewLoaded, and their captions come from
        /// ButtonSendConfigurationDumpText and ButtonUpdateFirmwareText.
        /// </summary>
        private void CreateToolbarMenu()
        {
            _toolbarMenuCommands = ListControlToolbar.AddBarSubItem("toolbarMenuCommands", "Commands", 5);
            _toolbarMenuCommands.ImageOptions.SvgImage = SystemImageService["execute"];
            _toolbarItemSynchronize = new BarButtonItem(_toolbarMenuCommands.Manager, "toolbarItemSynchronize")
            {
                ImageOptions = {SvgImage = SystemImageService.GetSvgSystemCommandImage((short)Dratara.Domain.Security.Enumerations.StandardCommands.CommunicationServerDatabaseToMandala)}
            };
            _updateFirmwareToolbarItem = new BarButtonItem(_toolbarMenuCommands.Manager, "updateFirmwareToolbarItem")
            {
                ImageOptions = { SvgImage = SystemImageService["access_controller_update_firmware"] }
            };
            _toolbarMenuCommands.AddItem(_toolbarItemSynchronize);
            _toolbarMenuCommands.AddItem(_updateFirmwareToolbarItem);
            
        }

        /// <summary>
        /// Mirrors the toolbar submenu in the popup menu, with its own button instances that share
        /// the same click handlers.
        /// </summary>
        private void CreatePopupMenu()
        {
            _popupMenuCommands = AddBarSubItemToPopUpMenu("menuCommands", "Commands", 5);
            _popupMenuCommands.SetSvgImage(Dratara.Domain.Security.Enumerations.StandardCommands.Execute);
            _popupMenuItemSynchronize = new BarButtonItem(_popupMenuCommands.Manager, "popupMenuItemSynchronize")
            {
                ImageOptions = { SvgImage = SystemImageService.GetSvgSystemCommandImage((short)Dratara.Domain.Security.Enumerations.StandardCommands.CommunicationServerDatabaseToMandala) }
            };
            _updateFirmwarePopupMenuItem = new BarButtonItem(_popupMenuCommands.Manager, "updateFirmwarePopupMenuItem")
            {
                ImageOptions = { SvgImage = SystemImageService["access_controller_update_firmware"] }
            };
            _popupMenuCommands.AddItem(_popupMenuItemSynchronize);
            _popupMenuCommands.AddItem(_updateFirmwarePopupMenuItem);
        }

        /// <summary>
        /// The banner's height is capped at 31 pixels, and a zero maximum width leaves the width
        /// unlimited. The close button is never shown, so only
        /// HideCommunicationServerRestartRequiredWarning can dismiss it.
        /// </summary>
        private void InitializeTopMessageControl()
        {
            _restartRequiredTopMessageControl = new TopMessageControl
            {
                MaximumSize = new Size(0, 31),
                Dock = DockStyle.Top,
                BackColor = SystemColors.Info,
                MessageColor = Color.Red,
                MessageLabelImage = Resources.warning_16x16,
                ButtonActionImage = Resources.restart_16x16,
                ButtonCloseVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never
            };
            _restartRequiredTopMessageControl.ButtonAction.MinimumSize = new Size(100, 0);
            // A banner button click is passed on as OnRestartCommunicationServer.
            _restartRequiredTopMessageControl.ButtonAction.Click += RestartCommunicationServerBtnClick;
            _restartRequiredTopMessageControl.Visible = false;
            Controls.Add(_restartRequiredTopMessageControl);
        }

        private void RestartCommunicationServerBtnClick(object sender, EventArgs e) => OnRestartCommunicationServer();
        #endregion

        /// <summary>
        /// Colours the connection state cell by the server's ConnectionState. Selected rows are
        /// skipped so they keep the grid's selection look. The Unknown state is shown in italics
        /// and every other state in regular type, so a row whose state changes loses its old style.
        /// </summary>
        private void RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!CONNECTION_STATE_DESCRIPTION_COLUMN_NAME.Equals(e.Column.FieldName))
                return;

            CommunicationServer cs = GetRow(e.RowHandle) as CommunicationServer;
            // GetSelectedRows returns an array of row handles; the LINQ Contains call scans it on
            // every cell style request.
            if (!gridView.GetSelectedRows().Contains(e.RowHandle) && cs != null)
            {
                e.Appearance.BackColor = GetRowBackColor(cs.ConnectionState);
                if (cs.ConnectionState == (byte)OnlineStates.Unknown)
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
                else
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Turns a raw status byte into a background colour. For example, the byte value of
        /// OnlineStates.Offline gives BaseSystemColors.GetFor(OnlineStates.Offline), and any byte
        /// outside the three known states gives Transparent.
        /// </summary>
        private Color GetRowBackColor(byte status)
        {
            switch (status)
            {
                case (byte)OnlineStates.Online:
                    return BaseSystemColors.GetFor(OnlineStates.Online);
                case (byte)OnlineStates.Offline:
                    return BaseSystemColors.GetFor(OnlineStates.Offline);
                case (byte)OnlineStates.Unknown:
                    return BaseSystemColors.GetFor(OnlineStates.Unknown);
                default:
                    return Color.Transparent;
            }
        }
        /// <summary>
        /// Menu clicks are only wired once the view has loaded, so clicks before that raise
        /// nothing.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            _toolbarItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;
            _popupMenuItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;
            _updateFirmwareToolbarItem.ItemClick += ToolbarButtonUpdateFirmwareClick;
            _updateFirmwarePopupMenuItem.ItemClick += ToolbarButtonUpdateFirmwareClick;
            
        }

        /// <summary>
        /// Both the toolbar and the popup synchronize items end here, so they behave the same.
        /// </summary>
        private void ToolbarButtonSynchronizeClick(object sender, ItemClickEventArgs e) => OnSendConfigurationDumpCommand();
        private void ToolbarButtonUpdateFirmwareClick(object sender, ItemClickEventArgs e) => OnUpdateFirmwareCommand();
        private const string CONNECTION_STATE_DESCRIPTION_COLUMN_NAME = "ConnectionStateDescription";

        /// <summary>
        /// Builds the grid columns. In the server state editor, ACTIVE maps to image 0 and INACTIVE
        /// to image 1, and the other five states share image 2. Captions are read from the
        /// GridColumn...Caption properties at this moment, so those properties must be set before
        /// this runs; changing them later does not retitle the columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            RepositoryItemImageComboBox serverStateBox = RepositoryItemHelper.CreateItemImageComboBox(ProcessStateImageCollection);
            serverStateBox.AddItem("", Infrastructure.Device.CommunicationServerStates.ACTIVE, 0);
            serverStateBox.AddItem("", Infrastructure.Device.CommunicationServerStates.INACTIVE, 1);
            serverStateBox.AddItem("", Infrastructure.Device.CommunicationServerStates.OTHER_DATABASE, 2);
            serverStateBox.AddItem("", Infrastructure.Device.CommunicationServerStates.MAIN_DATABASE_CONNECTION_PROBLEM, 2);
            serverStateBox.AddItem("", Infrastructure.Device.CommunicationServerStates.INCOMPATIBLE_VERSION, 2);
            serverStateBox.AddItem("", Infrastructure.Device.CommunicationServerStates.RESTART_REQUIRED, 2);
            serverStateBox.AddItem("", Infrastructure.Device.CommunicationServerStates.UNKNOWN_STATE, 2);
            // A narrow fixed-width column with no caption, so only the state icon shows; its
            // meaning is given by the tooltip.
            _serverStateColumn = GridControlHelper.CreateColumn("ServerState", 1)
                                                  .Width(22)
                                                  .FixedWidth(true)
                                                  .ShowCaption(false)
                                                  .RepositoryItem(serverStateBox);
            AddColumnToGrid(_serverStateColumn);
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(this.GridColumnNameCaption).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("ServiceAddress", 3).Caption(this.GridColumnAddressCaption).Width(70));
            AddColumnToGrid(GridControlHelper.CreateColumn("ServicePort", 4).Caption(this.GridColumnPortCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("SecurityMode", 5).Caption(this.GridColumnSecurityModeCaption)
                .RepositoryItem(_securityModesRepositoryItem).Width(120));

            // Stores the schedule ID, but shows the matching schedule name through the schedules
            // editor.
            AddColumnToGrid(GridControlHelper.CreateColumn("AutomaticDevicesSynchronizationScheduleID", 6).Caption(this.GridColumnAutSyncScheduleCaption)
                .RepositoryItem(_schedulesRepositoryItem).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7).Caption(this.GridColumnDescriptionCaption).Width(120));
            // This column's field name is the one RowCellStyle, OnGridViewCustomDrawCell and the
            // tooltip handler check for.
            _connectionStateColumn = GridControlHelper.CreateColumn(CONNECTION_STATE_DESCRIPTION_COLUMN_NAME, 8).Caption(this.GridColumnConnectionStateDescriptionCaption).Width(60);
            AddColumnToGrid(_connectionStateColumn);
        }

        #region OVERRIDES
        /// <summary>
        /// The synchronize and firmware-update commands set Enabled and Visibility on both their
        /// toolbar and popup copies; any other command code is left to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)Dratara.Domain.Security.Enumerations.StandardCommands.CommunicationServerDatabaseToMandala:
                    _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
                    _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
                    _toolbarItemSynchronize.Visibility = IsVisible(commandState);
                    _popupMenuItemSynchronize.Visibility = IsVisible(commandState);
                    break;
                case (short)Dratara.Domain.Security.Enumerations.StandardCommands.MobileAccessControllerUpdateFirmware:
                    _updateFirmwareToolbarItem.Enabled = IsEnabled(commandState);
                    _updateFirmwarePopupMenuItem.Enabled = IsEnabled(commandState);
                    _updateFirmwareToolbarItem.Visibility = IsVisible(commandState);
                    _updateFirmwarePopupMenuItem.Visibility = IsVisible(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the ID of the focused server, or -7000 when no row is focused or the focused row
        /// is not a CommunicationServer.
        /// </summary>
        public override object GetSelectedRowId() => (this.FocusedRow as CommunicationServer)?.ID ?? -7000;

        /// <summary>
        /// Replaces the row that has the same ID as the given server with the new object. Single
        /// throws InvalidOperationException if no row, or more than one row, has that ID. A call
        /// from another thread is run on the UI thread through Invoke, because the collection is
        /// bound to the grid.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CommunicationServer))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            CommunicationServer communicationServerData = data as CommunicationServer;

            if (InvokeRequired)
            {
                // Invoke waits for the UI thread to finish the replacement before this method
                // returns.
                Invoke(new Action(() => _communicationServerCollection[_communicationServerCollection.IndexOf(_communicationServerCollection.Single(ap => ap.ID == communicationServerData.ID))] = communicationServerData));
                return;
            }

            _communicationServerCollection[_communicationServerCollection.IndexOf(_communicationServerCollection.Single(ap => ap.ID == communicationServerData.ID))] = communicationServerData;
        }

        /// <summary>
        /// Appends the server and moves focus to the last grid row, so the new row is selected when
        /// it is shown at the end.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is  CommunicationServer))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            _communicationServerCollection.Add(data as CommunicationServer);
            MoveLast();
        }

        /// <summary>
        /// Removes whatever object is focused; through the binding, the grid drops that row.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _communicationServerCollection.Remove(this.FocusedRow as CommunicationServer);
        }

        /// <summary>
        /// Marks the focused server as deleted by another user. ResetBindings runs even when no
        /// server is focused.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (FocusedRow is CommunicationServer communicationServer)
                communicationServer.State = (byte)Dratara.Racs.Domain.MainModule.Entities.EntityState.DeletedByAnotherUser;

            _communicationServerCollection.ResetBindings();
        }

        /// <summary>
        /// Builds the tooltip for the grid cell under the mouse. The notification column shows the
        /// deleted text for rows deleted by another user, the server state column shows one text
        /// per state, and the connection column shows the last error text when the server is
        /// offline. Any exception, including a failed parse, is caught, and the finally block still
        /// sets e.Info; a null value means no tooltip.
        /// </summary>
        protected override void OnToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridControl)
                return;

            ToolTipControlInfo toolTipControlInfo = null;
            try
            {
                GridView view = gridControl.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null)
                    return;
                GridHitInfo CalcHitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if(CalcHitInfo.InRowCell && CalcHitInfo.RowHandle >= 0)
                {
                    if (!(gridView.GetRow(CalcHitInfo.RowHandle) is CommunicationServer communicationServer))
                        return;
                    if (CalcHitInfo.Column == notificationColumn)
                    {
                        // A null State cell is read as -1 before it is parsed as an sbyte, so an
                        // empty cell does not throw here.
                        if (sbyte.Parse((gridView.GetRowCellValue(CalcHitInfo.RowHandle, "State") ?? (object)-1).ToString())  == (sbyte)Dratara.Racs.Domain.MainModule.Entities.EntityState.DeletedByAnotherUser)
                        {
                            toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(CalcHitInfo.RowHandle, CalcHitInfo.Column,"cell"), ToolTipObjectDeletedText);
                            // The image index is set on the shared tooltip controller; the other
                            // branches set it back to -1 so this image does not show on later
                            // tooltips.
                            toolTipController.ImageIndex = 3;
                        }
                    }
                    else if (CalcHitInfo.Column == _serverStateColumn)
                    {
                        // A state not listed here leaves toolTipControlInfo null, so no tooltip
                        // appears.
                        switch (communicationServer.ServerState)
                        {
                            case Infrastructure.Device.CommunicationServerStates.ACTIVE:
                                toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(CalcHitInfo.RowHandle, CalcHitInfo.Column, "cell"), TooltipCommunicationServerActiveText);
                                toolTipController.ImageIndex = -1;
                                break;
                            case Infrastructure.Device.CommunicationServerStates.INACTIVE:
                                toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(CalcHitInfo.RowHandle, CalcHitInfo.Column, "cell"), TooltipCommunicationServerInactiveText);
                                toolTipController.ImageIndex = -1;
                                break;
                            case Infrastructure.Device.CommunicationServerStates.OTHER_DATABASE:
                                toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(CalcHitInfo.RowHandle, CalcHitInfo.Column, "cell"), TooltipCommunicationServerOtherDatabaseText);
                                toolTipController.ImageIndex = -1;
                                break;
                            case Infrastructure.Device.CommunicationServerStates.MAIN_DATABASE_CONNECTION_PROBLEM:
                                toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(CalcHitInfo.RowHandle, CalcHitInfo.Column, "cell"), TooltipCommunicationServerMainDatabaseConnectionProblemText);
                                toolTipController.ImageIndex = -1;
                                break;
                            case Infrastructure.Device.CommunicationServerStates.INCOMPATIBLE_VERSION:
                                toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(CalcHitInfo.RowHandle, CalcHitInfo.Column, "cell"), TooltipCommunicationServerIncompatibleVersionText);
                                toolTipController.ImageIndex = -1;
                                break;
                            case Infrastructure.Device.CommunicationServerStates.RESTART_REQUIRED:
                                toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(CalcHitInfo.RowHandle, CalcHitInfo.Column, "cell"), TooltipCommunicationServerRestartRequiredText);
                                toolTipController.ImageIndex = -1;
                                break;
                            case Infrastructure.Device.CommunicationServerStates.UNKNOWN_STATE:
                                toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(CalcHitInfo.RowHandle, CalcHitInfo.Column, "cell"), TooltipCommunicationServerUnknownStateText);
                                toolTipController.ImageIndex = -1;
                                break;
                        }
                    }
                    else if(CalcHitInfo.Column == _connectionStateColumn)
                    {
                        // Online and Unknown servers get no tooltip in this column; only an
                        // Offline server shows its LastConnectionErrorDescription.
                        if (communicationServer.ConnectionState == (byte) OnlineStates.Offline)
                        {
                            toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(CalcHitInfo.RowHandle, CalcHitInfo.Column, "cell"), communicationServer.LastConnectionErrorDescription);
                            toolTipController.ImageIndex = -1;
                        }
                    }
                }
            }
            catch { }
            finally
            {
                // This also runs on the early returns inside the try, so e.Info is replaced by
                // null there as well.
                e.Info = toolTipControlInfo;
            }
        }

        /// <summary>
        /// After the base drawing, paints the connection state cell: Online gets the Online colour,
        /// and every other value, Unknown included, gets the Offline colour. Unlike RowCellStyle,
        /// it does not skip selected rows.
        /// </summary>
        protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            base.OnGridViewCustomDrawCell(sender, e);
            if (!CONNECTION_STATE_DESCRIPTION_COLUMN_NAME.Equals(e.Column.FieldName))
                return;

            CommunicationServer cs = GetRow(e.RowHandle) as CommunicationServer;
            if (cs != null)
            {
                if (cs.ConnectionState == (byte) OnlineStates.Online)
                    e.Appearance.BackColor = BaseSystemColors.GetFor(OnlineStates.Online);
                else
                    e.Appearance.BackColor = BaseSystemColors.GetFor(OnlineStates.Offline);
            }
        }

        #endregion

        #region INTERFACE IMPLEMENTATION
        /// <summary>
        /// Typed view of the base handler; the getter throws InvalidCastException if the base holds
        /// a handler of another type.
        /// </summary>
        public ICommunicationServerListViewEvents EventsHandler
        {
            get => (ICommunicationServerListViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The add order gives active index 0, inactive 1 and unknown 2, which InitGridColumns
        /// relies on. A second call appends copies after index 2 and leaves those three unchanged.
        /// </summary>
        public void FillProcessStateImages()
        {
            ProcessStateImageCollection.Add(SystemImageService["communication_server_active_grey"]);
            ProcessStateImageCollection.Add(SystemImageService["communication_server_inactive_grey"]);
            ProcessStateImageCollection.Add(SystemImageService["communication_server_unknown_grey"]);
        }

        /// <summary>
        /// Replaces all security mode items; each list value is turned into a byte, so cells must
        /// hold byte values to match, and -1 means no image.
        /// </summary>
        public void FillSecurityModes(List<ListItem> securityModes)
        {
            _securityModesRepositoryItem.Items.Clear();
            _securityModesRepositoryItem.Items.AddRange(securityModes.ConvertAll(item => new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Name, ConversionHelper.AsByteValue(item.Value), -1)));
        }

        /// <summary>
        /// Replaces all schedule items, each keyed by the schedule ID with its name as the display
        /// text.
        /// </summary>
        public void FillSchedules(List<Schedule> schedules)
        {
            this._schedulesRepositoryItem.Items.Clear();
            this._schedulesRepositoryItem.Items.AddRange(schedules.ConvertAll(item => new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Name, item.ID, -1)));
        }

        /// <summary>
        /// Each call builds a new collection from the array and rebinds the grid, so rows from
        /// earlier calls are discarded.
        /// </summary>
        public void FillControls(CommunicationServer[] communicationServers)
        {
            _communicationServerCollection = new CommunicationServerCollection(communicationServers.ToList());
            DataSource = _communicationServerCollection;

        }

        public void UpdateRow(GlobalCommunicationServerStatus status, string serviceAddress, string servicePort, string errorDetails)
        {
            
        }

        /// <summary>
        /// Only toggles visibility; the message and button text come from the two banner setters
        /// below.
        /// </summary>
        public void ShowCommunicationServerRestartRequiredWarning()
        {
            _restartRequiredTopMessageControl.Visible = true;
        }

        public void HideCommunicationServerRestartRequiredWarning()
        {
            _restartRequiredTopMessageControl.Visible = false;
        }

        /// <summary>
        /// Each On... method does nothing while EventsHandler is null.
        /// </summary>
        public void OnTestCommand() => EventsHandler?.OnTestCommand();
        public void OnRestartCommunicationServer() => EventsHandler?.OnRestartCommunicationServer();
        public void OnSendConfigurationDumpCommand() => EventsHandler?.OnSendConfigurationDumpCommand();
        public void OnUpdateFirmwareCommand() => EventsHandler?.OnUpdateFirmwareCommand();
        /// <summary>
        /// The chained assignment gives the toolbar and popup copies the same caption.
        /// </summary>
        public string ButtonSendConfigurationDumpText { set => _toolbarItemSynchronize.Caption = _popupMenuItemSynchronize.Caption = value; }
        public string ButtonUpdateFirmwareText { set => _updateFirmwareToolbarItem.Caption = _updateFirmwarePopupMenuItem.Caption = value; }
        public string ButtonCommandsText { set => _toolbarMenuCommands.Caption = _popupMenuCommands.Caption = value; }
        /// <summary>
        /// Read only by InitGridColumns, so these captions must be set before the columns are
        /// built.
        /// </summary>
        public string GridColumnAddressCaption { get; set; }
        public string GridColumnPortCaption { get; set; }
        public string GridColumnSecurityModeCaption { get; set; }
        public string GridColumnConnectionStateDescriptionCaption { get; set; }
        public string GridColumnAutSyncScheduleCaption { get; set; }
        /// <summary>
        /// Writes straight through to the banner; the text can be set before or after it is shown.
        /// </summary>
        public string MessageCommunicationServerRestartRequiredText { set => _restartRequiredTopMessageControl.MessageText = value; }
        public string ButtonRestartCommunicationServerText { set => _restartRequiredTopMessageControl.ButtonAction.Text = value; }
        /// <summary>
        /// Read each time a server state tooltip is built, so changes take effect on the next
        /// hover.
        /// </summary>
        public string TooltipCommunicationServerActiveText { get; set; }
        public string TooltipCommunicationServerInactiveText { get; set; }
        public string TooltipCommunicationServerOtherDatabaseText { get; set; }
        public string TooltipCommunicationServerMainDatabaseConnectionProblemText { get; set; }
        public string TooltipCommunicationServerIncompatibleVersionText { get; set; }
        public string TooltipCommunicationServerRestartRequiredText { get; set; }
        public string TooltipCommunicationServerUnknownStateText { get; set; }
        #endregion

        #region DESIGNER

        /// <summary>
        /// Disposes the designer container before the base view cleans up the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout wrap the property changes so the
        /// controls apply them and lay out once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CommunicationServerListView));
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Location = new Point(0, 20);
            this.splitContainerControl1.Size = new Size(743, 380);
            this.toolTipController.Appearance.BackColor = Color.White;
            this.toolTipController.Appearance.BackColor2 = Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CommunicationServerListView";
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
