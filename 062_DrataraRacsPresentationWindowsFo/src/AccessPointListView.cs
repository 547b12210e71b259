/*
 * Shows access points in a grid bound to an AccessPointCollection and adds a "Remote command"
 * button to both the toolbar and the row popup menu. A caller fills the grid through FillControls
 * and the keypad shortcut lookup through FillKeypadShortcutValues, then switches the remote
 * command on or off through SetCommandState. Clicks on either remote command item go to
 * EventsHandler.OnExecuteRemoteCommand. The row-editing overrides all work on the collection that
 * the most recent FillControls call created, so that call has to come first. The access controller
 * column can be shown with grouping or removed, and a flag keeps it removed when the columns are
 * rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessPointListView : ListView, IAccessPointListView
    {

        /// <summary>
        /// Set only by FillControls, and it is the grid's DataSource, so changes made here show up
        /// as grid rows.
        /// </summary>
        private AccessPointCollection _accessPointCollection;
        /// <summary>
        /// Serves both as the bound property name and as the key for finding the column in
        /// gridView.Columns.
        /// </summary>
        private const string ACCESS_CONTROLLER_COLUMN_FIELD_NAME = "AccessControllerName";
        private BarButtonItem _toolbarItemRemoteCommand;
        private BarItem _popupMenuItemRemoteCommand;
        private RepositoryItemLookUpEdit _keypadShortcutRepositoryItem;
        /// <summary>
        /// Becomes true in HideAccessControllerColumn and is never cleared, so ReInitColumns
        /// removes the column again after every rebuild.
        /// </summary>
        private bool _isAccessControllerHidden;

        public AccessPointListView()
        {
            // Both helpers run before any column setup, because InitGridColumns binds
            // _keypadShortcutRepositoryItem to the KeypadShortcut column and the button captions
            // are set on items that must already exist.
            InitializeComponent();
            CreateRemoteCommandItem();
            InitializeKeypadShortcutRepositoryItem();
            gridView.SelectionChanged += SelectionChangedEvent;
        }

        private void SelectionChangedEvent(object sender, SelectionChangedEventArgs e)
        {
            // Only disables the two items, and only while the command is visible and more than one
            // row is selected; this handler never re-enables them.
            if (CurrentRemoteCommandState == CommandState.Visible && gridView.SelectedRowsCount > 1)
            {
                _toolbarItemRemoteCommand.Enabled = false;
                _popupMenuItemRemoteCommand.Enabled = false;
            }
        }

        private void InitializeKeypadShortcutRepositoryItem()
        {
            // The popup shows a single "Name" column with no header: the automatically populated
            // columns are cleared and replaced with just that one.
            _keypadShortcutRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", 0);
            _keypadShortcutRepositoryItem.ShowHeader = false;
            _keypadShortcutRepositoryItem.PopupSizeable = false;
            _keypadShortcutRepositoryItem.PopulateColumns();
            _keypadShortcutRepositoryItem.Columns.Clear();
            _keypadShortcutRepositoryItem.Columns.Add(new LookUpColumnInfo("Name"));
        }

        private void CreateRemoteCommandItem()
        {
            // Toolbar and popup items share the caption and image, and
            // ButtonExecuteRemoteCommandText and SetCommandState keep them in step.
            _toolbarItemRemoteCommand = ListControlToolbar.AddBarButton("_toolbarItemRemoteCommand", "Remote command", 4, null,
                isVisibleInActionsToolbars: true);
            _toolbarItemRemoteCommand.SetSvgImage(RacsSystemObjectCodes.AccessPointButtonRemoteCommand);

            _popupMenuItemRemoteCommand = AddBarItemToPopUpMenu("_popupMenuItemRemoteCommand", "Remote command", 4, null, true);
            _popupMenuItemRemoteCommand.SetSvgImage(RacsSystemObjectCodes.AccessPointButtonRemoteCommand);
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            // Click handlers are attached only once the view has loaded, so a click before that
            // raises no event.
            _toolbarItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
            _popupMenuItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
        }

        private void BtnRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnExecuteRemoteCommand();
        }

        protected override void InitGridColumns()
        {
            // Columns are added by index from 1 to 12, and the access controller column is created
            // hidden at position 2 until ShowAccessControllerColumn reveals it.
            SetColumnPanelRowHeight(60);
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(ACCESS_CONTROLLER_COLUMN_FIELD_NAME, 2, false).Caption(GridColumnAccessControllerCaption).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3, false).Caption(GridColumnNameCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("LcdMessage", 4, false).Caption(GridColumnLcdMessageCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("KeypadShortcut", 5, false).Caption(GridColumnKeypadShortcutCaption).Width(100).RepositoryItem(_keypadShortcutRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyCountAdjust", 6, false).Caption(GridColumnOccupancyCountAdjustCaption).Width(100).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyUpperLimitEnforced", 7, false).Caption(GridColumnOccupancyUpperLimitEnforcedCaption).Width(100).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyLowerLimitEnforced", 8, false).Caption(GridColumnOccupancyLowerLimitEnforcedCaption).Width(100).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("LockoutRelinquishTime", 9, false).Caption(GridColumnLockoutRelinquishTimeCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("MaxFailedAttempts", 10, false).Caption(GridColumnMaxFailedAttemptsCaption).HeaderHAlignment(HorzAlignment.Center).Width(75).HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("FailedAttemptsTimeDisplayText", 11, false).Caption(GridColumnFailedAttemptsTimeCaption).HeaderHAlignment(HorzAlignment.Center).CellHorzAlignment(HorzAlignment.Far).Width(100).HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("ThreadLevel", 12, false).Caption(GridColumnThreadLevelCaption).Width(75).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap));

            // The column exists but stays hidden, so HideAccessControllerColumnProc can still find
            // it and remove it.
            gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        public override void ReInitColumns()
        {
            base.ReInitColumns();
            // Once hidden, the column is removed here, so the following ShowAccessControllerColumn
            // finds no such column and does nothing; otherwise the column is shown and grouped.
            if (_isAccessControllerHidden)
            {
                HideAccessControllerColumn();
            }
            ShowAccessControllerColumn();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is deliberately swallowed here and never reaches
                // base.SetCommandState.
                case 1:
                    break;
                case 1154:
                    {
                        // A Disabled state sets Visibility to Never through IsVisible, and after
                        // that this block is skipped for every later state.
                        if (_toolbarItemRemoteCommand.Visibility != BarItemVisibility.Never)
                        {
                            _toolbarItemRemoteCommand.Enabled = IsEnabled(commandState);
                            _toolbarItemRemoteCommand.Visibility = IsVisible(commandState);

                            _popupMenuItemRemoteCommand.Enabled = IsEnabled(commandState);
                            _popupMenuItemRemoteCommand.Visibility = IsVisible(commandState);
                            // The Tag records whether the command was last set to any state other
                            // than Disabled.
                            _popupMenuItemRemoteCommand.Tag = commandState != CommandState.Disabled;

                        }
                        break;
                    }
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var accessPoint = FocusedRow as AccessPoint;
            // When the focused row is not an AccessPoint, for example when nothing is focused, the
            // method returns -7000 instead of an ID.
            return accessPoint != null ? (object)accessPoint.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessPoint))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var accessPoint = data as AccessPoint;
            // Linear search by ID that replaces only the first match; if no item has that ID,
            // nothing changes.
            for (var i = 0; i < _accessPointCollection.Count; i++)
            {
                if (_accessPointCollection[i].ID == accessPoint.ID)
                {
                    _accessPointCollection[i] = accessPoint;
                    break;
                }
            }
        }
        
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessPoint))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            // After the add, MoveLast puts focus on the last grid row.
            _accessPointCollection.Add(data as AccessPoint);
            MoveLast();
        }
        
        public override void RemoveSelectedRow()
        {
            _accessPointCollection.Remove(FocusedRow as AccessPoint);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = (byte)ObjectState.DeletedByAnotherUser;
            _accessPointCollection.ResetBindings();
        }

        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            // The base behaviour is replaced: a Disabled command is hidden completely, and every
            // other state makes it visible.
            return commandState == CommandState.Disabled ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        #region IAccessPointListView

        public IAccessPointListViewEvents EventsHandler
        {
            // Casts the handler held by the base class; a handler that does not implement
            // IAccessPointListViewEvents throws InvalidCastException here.
            get => (IAccessPointListViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public virtual void FillControls(object[] accessPoints)
        {
            // Each element is cast to AccessPoint, so any other type throws InvalidCastException.
            // A new collection replaces the old one, and the row methods only ever touch the
            // current one.
            _accessPointCollection = new AccessPointCollection(Array.ConvertAll(accessPoints, item => (AccessPoint)item).ToList());
            DataSource = _accessPointCollection;
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            // Supplies the lookup's items; the KeypadShortcut cells show the matching Name for
            // each stored value.
            _keypadShortcutRepositoryItem.DataSource = keypadShorcutValues;
        }

        public void ShowAccessControllerColumn()
        {
            if (gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                // GroupIndex 0 makes the grid group rows by access controller as the top-level
                // grouping.
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        public void HideAccessControllerColumn()
        {
            // The flag is set before the removal, so a later ReInitColumns removes the column
            // again even if it has been rebuilt.
            _isAccessControllerHidden = true;
            HideAccessControllerColumnProc();
        }

        public void HideAccessControllerColumnProc()
        {
            // Returns early when the column is already gone, so calling this more than once
            // changes nothing.
            if (!gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            // Removes the column from the view completely, unlike InitGridColumns, which only
            // hides it.
            gridView.Columns.Remove(gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME]);
        }
        /// <summary>
        /// Set by the caller; SelectionChangedEvent reads it to decide whether a multi-row
        /// selection should disable the remote command items.
        /// </summary>
        public CommandState CurrentRemoteCommandState { get; set; }

        public bool IsMultiRowSelected()
        {
            // More than one selected row counts as multi-select, so 0 or 1 selected rows gives
            // false.
            return gridView.SelectedRowsCount > 1;
        }

        #endregion

        #region IAccessPointListViewEvents

        public void OnTestCommand()
        {
            // With no handler assigned, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnExecuteRemoteCommand()
        {
            EventsHandler?.OnExecuteRemoteCommand();
        }

        #endregion

        #region IAccessPointListViewLocalizableElements

        /// <summary>
        /// Caption setters must be called before InitGridColumns runs, because the captions are
        /// copied into the columns at that point.
        /// </summary>
        public string GridColumnVerificationTimeCaption { get; set; }
        public string GridColumnLockoutRelinquishTimeCaption { get; set; }
        public string GridColumnMaxFailedAttemptsCaption { get; set; }
        public string GridColumnFailedAttemptsTimeCaption { get; set; }
        public string GridColumnThreadLevelCaption { get; set; }
        public string GridColumnOccupancyUpperLimitEnforcedCaption { get; set; }
        public string GridColumnOccupancyLowerLimitEnforcedCaption { get; set; }
        public string GridColumnOccupancyCountAdjustCaption { get; set; }
        public string GridColumnAccompanimentTime { get; set; }
        public string GridColumnPriorityForWriting { get; set; }
        public string GridColumnAccessControllerCaption { get; set; }
        public string GridColumnLcdMessageCaption { get; set; }
        public string GridColumnKeypadShortcutCaption { get; set; }
        public string GridColumnCredentialDataInputCaption { get; set; }
        public string GridColumnDefaultAuthenticationPolicyCaption { get; set; }
        public string GridColumnAuthenticationPolicyScheduleCaption { get; set; }
        public string GridColumnDefaultTimeAttendanceModeCaption { get; set; }
        public string GridColumnAccessDoorCaption { get; set; }
        /// <summary>
        /// Set-only; one assignment writes the same text to both the toolbar and popup items, and
        /// both exist from the constructor onward.
        /// </summary>
        public string ButtonExecuteRemoteCommandText { set => _toolbarItemRemoteCommand.Caption = _popupMenuItemRemoteCommand.Caption = value; }

        #endregion
    }
}
