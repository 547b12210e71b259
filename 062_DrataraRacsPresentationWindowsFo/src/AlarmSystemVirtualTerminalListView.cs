/*
 * Shows alarm system virtual terminals in a grid on top of the shared list view base. The
 * constructor builds the designer components, then adds a toolbar button and a popup menu item for
 * zone configuration and another pair for terminal initialization; both members of each pair share
 * one click handler, which forwards to the events handler. FillControls binds a collection as the
 * grid's data source, and the add, update and remove methods change that collection, so
 * FillControls has to run before them. A virtual controller column can be shown as a grouping
 * column or removed, and the removal is remembered across column rebuilds. Online state changes
 * may come from any thread and are applied to the bound row on the UI thread, and the online
 * column is coloured by that state.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Services.Colors;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AlarmSystemVirtualTerminalListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAlarmSystemVirtualTerminalListView
    {
        /// <summary>
        /// Field name used to create, find, group and remove the virtual controller column; all of
        /// these lookups rely on the same string.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        /// <summary>
        /// Stays null until FillControls runs; UpdateSelectedRow, AddRowAndSelectIt and the other
        /// row methods use it without a null check, while TryChangeTerminalState tolerates null.
        /// </summary>
        private AlarmSystemVirtualTerminalCollection _alarmSystemVirtualTerminalCollection;
        private BarItem _configureZonesToolbarItem;
        private BarItem _initializeVirtualTerminalToolbarItem;
        private BarItem _configureZonesPopupMenuItem;
        private BarItem _initializeVirtualTerminalPopupMenuItem;
        /// <summary>
        /// Set once by HideVirtualControllerColumn and never cleared, so every later ReInitColumns
        /// removes the column again.
        /// </summary>
        private bool _isVirtualControllerColumnHidden;

        public AlarmSystemVirtualTerminalListView()
        {
            InitializeComponent();

            InitToolbarMenu();
            InitPopupMenu();
        }

        #region Loaders
        private void InitToolbarMenu()
        {
            _configureZonesToolbarItem = ListControlToolbar.AddBarButton(
                "configureZonesToolbarItem",
                ButtonConfigureZonesText,
                4,
                null,
                true,
                BarItemLinkAlignment.Default);
            _configureZonesToolbarItem.SetSvgImage("alarm_system_zone_map_configure");
            _configureZonesToolbarItem.ItemClick += OnConfigureZonesItemClick;

            _initializeVirtualTerminalToolbarItem = ListControlToolbar.AddBarButton(
                "initializeVirtualTerminalToolbarItem",
                "init",
                5,
                null,
                false,
                BarItemLinkAlignment.Default);
            _initializeVirtualTerminalToolbarItem.SetSvgImage("find");
            _initializeVirtualTerminalToolbarItem.ItemClick += OnInitializeVirtualTerminalItemClick;
        }

        private void InitPopupMenu()
        {
            _configureZonesPopupMenuItem = AddBarItemToPopUpMenu(
                "configureZonesPopupMenuItem",
                ButtonConfigureZonesText,
                4,
                null,
                true);
            _configureZonesPopupMenuItem.SetSvgImage("alarm_system_zone_map_configure");
            _configureZonesPopupMenuItem.ItemClick += OnConfigureZonesItemClick;

            _initializeVirtualTerminalPopupMenuItem = AddBarItemToPopUpMenu(
                "initializeVirtualTerminalPopupMenuItem",
                "init",
                5,
                null,
                false);
            _initializeVirtualTerminalPopupMenuItem.SetSvgImage("find");
            _initializeVirtualTerminalPopupMenuItem.ItemClick += OnInitializeVirtualTerminalItemClick;
        }
        #endregion

        #region Event handlers and Methods
        /// <summary>
        /// Shared by the toolbar button and the popup item, so both raise the same command.
        /// </summary>
        private void OnConfigureZonesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowTerminalZonesEditViewCommand();
        }

        private void OnInitializeVirtualTerminalItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowTerminalInitializeViewCommand();
        }
        #endregion

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            // The configure-zones items read ButtonConfigureZonesText in the constructor, before
            // any caller could set the property, so the caption is copied onto both items again
            // once the view has loaded.
            _configureZonesToolbarItem.Caption = _configureZonesPopupMenuItem.Caption = ButtonConfigureZonesText;
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2, false, 0, "", -1).Caption(GridColumnVirtualControllerCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3, false, 0, "", -1).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("Address", 4, false, 0, "", -1).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnAddressCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Port", 5, false, 0, "", -1).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnPortCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6, false, 0, "", -1).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnDescriptionCaption).Width(450));
            // The field name must stay equal to the one tested in OnGridViewCustomDrawCell; both
            // nameof expressions yield "OnlineStateDisplayText".
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(VirtualTerminal.OnlineStateDisplayText), 99, false, 0, "", -1).Caption(GridColumnIsOnlineCaption).Width(60));

            // The column is created hidden; ShowVirtualControllerColumn later makes it visible and
            // groups by it.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        public override void ReInitColumns()
        {
            base.ReInitColumns();

            // Trace: if hidden, the rebuilt column is removed first, and
            // ShowVirtualControllerColumn then finds nothing and does nothing; otherwise the
            // column is shown and used as the first grouping level.
            if (_isVirtualControllerColumnHidden)
            {
                HideVirtualControllerColumnProc();
            }
            
            ShowVirtualControllerColumn();
        }

        protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            base.OnGridViewCustomDrawCell(sender, e);

            if (!nameof(AlarmSystemVirtualTerminal.OnlineStateDisplayText).Equals(e.Column.FieldName))
            {
                return;
            }

            // Rows that are not AlarmSystemVirtualTerminal keep the base appearance.
            var terminal = GetRow(e.RowHandle) as AlarmSystemVirtualTerminal;
            if (terminal == null)
            {
                return;
            }
            
            var appearance = e.Appearance;

            // A null IsOnline is painted with the offline colour, just like false; only true gets
            // the online colour.
            appearance.BackColor = !terminal.IsOnline.HasValue || !terminal.IsOnline.Value
                ? BaseSystemColors.GetFor(OnlineStates.Offline) 
                : BaseSystemColors.GetFor(OnlineStates.Online);
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Code 4 updates both configure-zones items and also passes to the base; code 1 is
            // ignored and the base is not called; code 1065 updates both initialize items without
            // calling the base; any other code goes only to the base.
            switch (command.CommandCode)
            {
                case 4:
                    _configureZonesPopupMenuItem.Enabled = IsEnabled(commandState);
                    _configureZonesPopupMenuItem.Visibility = IsVisible(commandState);

                    _configureZonesToolbarItem.Enabled = IsEnabled(commandState);
                    _configureZonesToolbarItem.Visibility = IsVisible(commandState);

                    base.SetCommandState(command, commandState);
                    break;

                case 1:
                    break;

                case 1065:
                    _initializeVirtualTerminalPopupMenuItem.Enabled = IsEnabled(commandState);
                    _initializeVirtualTerminalPopupMenuItem.Visibility = IsVisible(commandState);

                    _initializeVirtualTerminalToolbarItem.Enabled = IsEnabled(commandState);
                    _initializeVirtualTerminalToolbarItem.Visibility = IsVisible(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // When nothing is focused, or the focused row is of another type, the method returns
            // -7000 instead of an ID.
            if (FocusedRow is AlarmSystemVirtualTerminal terminal)
            {
                return terminal.ID;
            }

            return -7000;
        }

        // Обновление св-в объекта
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AlarmSystemVirtualTerminal))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var alarmSystemVirtualTerminal = data as AlarmSystemVirtualTerminal;
            // Single throws when no item, or more than one item, has the incoming ID; the match is
            // replaced in place at its index with the new object.
            _alarmSystemVirtualTerminalCollection[_alarmSystemVirtualTerminalCollection.IndexOf(_alarmSystemVirtualTerminalCollection.Single(pTerminal => pTerminal.ID == alarmSystemVirtualTerminal.ID))] = alarmSystemVirtualTerminal;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AlarmSystemVirtualTerminal))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            _alarmSystemVirtualTerminalCollection.Add(data as AlarmSystemVirtualTerminal);
            // The new terminal is appended at the end of the collection, so MoveLast is called
            // after the Add to reach it.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _alarmSystemVirtualTerminalCollection.Remove(FocusedRow as AlarmSystemVirtualTerminal);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AlarmSystemVirtualTerminal).State = 4;
            // Raises a reset so bound controls read the rows again and show the State value set on
            // the focused row just above.
            _alarmSystemVirtualTerminalCollection.ResetBindings();
        }

        public new IAlarmSystemVirtualTerminalListViewEvents EventsHandler
        {
            set { base.EventsHandler = value; }
            // The cast throws InvalidCastException if the base handler was set to an object that
            // does not implement this interface.
            get { return (IAlarmSystemVirtualTerminalListViewEvents)base.EventsHandler; }
        }

        public void FillControls(AlarmSystemVirtualTerminal[] alarmSystemVirtualTerminals)
        {
            // The array is copied into a new list, so later changes to the collection do not touch
            // the caller's array; a null array makes ToList throw.
            _alarmSystemVirtualTerminalCollection = new AlarmSystemVirtualTerminalCollection(alarmSystemVirtualTerminals.ToList());
            DataSource = _alarmSystemVirtualTerminalCollection;
        }

        public void ShowVirtualControllerColumn()
        {
            // The column may already be removed by HideVirtualControllerColumnProc, so the indexer
            // is used only after the field name is found.
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                // GroupIndex 0 makes the controller the first grouping level, so the rows are
                // grouped under each virtual controller.
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true; 
            }
        }

        public void HideVirtualControllerColumnProc()
        {
            if (gridView.Columns.All(column => !VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            // The column is removed from the collection, not just hidden, so a base column rebuild
            // brings it back; ReInitColumns handles that through the flag.
            gridView.Columns.Remove(gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME]);
        }

        public void HideVirtualControllerColumn()
        {
            // The flag is set before the removal so that later ReInitColumns calls repeat the
            // removal.
            _isVirtualControllerColumnHidden = true;

            HideVirtualControllerColumnProc();
        }

        public void TryChangeTerminalState(bool isOnline, int? terminalId)
        {
            // Invoke blocks the calling thread until UpdateTerminalState has run on the UI thread;
            // the local function reads isOnline and terminalId from this call.
            if (InvokeRequired)
            {
                Invoke(new Action(UpdateTerminalState));
                return;
            }

            UpdateTerminalState();
            return;

            void UpdateTerminalState()
            {
                // A null collection, before FillControls, or an unknown terminalId leaves the grid
                // unchanged.
                var terminal = _alarmSystemVirtualTerminalCollection?.FirstOrDefault(t => t.ID == terminalId);
                if (terminal == null)
                {
                    return;
                }

                // The focused row handle is saved before the binding reset and refresh and
                // restored afterwards, so the user's focused row stays in place after the update.
                var focusedRowHandle = gridView.FocusedRowHandle.Clone();
                terminal.IsOnline = isOnline;
                gridControl.ResetBindings();
                gridView.RefreshData();

                gridView.FocusedRowHandle = focusedRowHandle;
            }
        }

        public void OnTestCommand()
        {
            // With no events handler assigned these forwarding methods do nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnShowTerminalZonesEditViewCommand()
        {
            EventsHandler?.OnShowTerminalZonesEditViewCommand();
        }

        public void OnShowTerminalInitializeViewCommand()
        {
            EventsHandler?.OnShowTerminalInitializeViewCommand();
        }

        #region Properties
        public string GridColumnVirtualControllerCaption { get; set; }
        public string GridColumnDeviceNameCaption { get; set; }
        /// <summary>
        /// The getter is private, so the caption is written from outside but read only inside this
        /// class.
        /// </summary>
        public string GridColumnAddressCaption { private get; set; }
        public string GridColumnPortCaption { private get; set; }
        public string GridColumnIsOnlineCaption { get; set; }

        public string ButtonConfigureZonesText { get; set; }

        /// <summary>
        /// Write-only; sets the caption of the initialize toolbar button and popup item at the same
        /// time, and both exist once the constructor has finished.
        /// </summary>
        public string ButtonInitializeVirtualTerminalText
        {
            set
            {
                _initializeVirtualTerminalToolbarItem.Caption = _initializeVirtualTerminalPopupMenuItem.Caption =
                    value;
            }
        }
        #endregion

        #region Visual Studio generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Creates the components container and sets font-based auto scaling; it runs before the
        /// menus are added.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
        #endregion
    }
}
