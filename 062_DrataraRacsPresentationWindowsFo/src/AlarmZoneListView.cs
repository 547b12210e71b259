/*
 * Shows alarm zones in a DevExpress grid list and forwards the remote-command action to the view's
 * events handler. The constructor builds a "Remote command" toolbar button, a matching popup-menu
 * item, and two lookup editors; InitGridColumns then attaches those editors to the keypad-shortcut
 * and arming-schedule columns. FillControls wraps the zones in an AlarmZoneCollection bound as the
 * grid's DataSource, and the row methods (update, add, remove, mark deleted) edit that same
 * collection, so FillControls has to run before any of them. The access-controller column starts
 * hidden and can later be shown as the first grouping level, or removed for good through a flag
 * that ReInitColumns checks.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    // ReSharper disable LocalizableElement
    public class AlarmZoneListView : ListView, IAlarmZoneListView
    {
        #region Fields

        /// <summary>
        /// Field name of the access-controller column, used both to create it and to find it again
        /// in gridView.Columns.
        /// </summary>
        protected const string ACCESS_CONTROLLER_COLUMN_FIELD_NAME = "AccessControllerName";
        /// <summary>
        /// Bound to the grid by FillControls; every row-editing method changes this collection
        /// rather than the grid itself.
        /// </summary>
        private AlarmZoneCollection _alarmZoneCollection;
        private BarButtonItem _toolbarItemRemoteCommand;
        private BarItem _popupMenuItemRemoteCommand;
        private RepositoryItemLookUpEdit _keypadShortcutRepositoryItem;
        private RepositoryItemLookUpEdit _schedulesRepositoryItem;
        protected GridColumn LcdMessageGridColumn;
        protected GridColumn KeypadShortcutGridColumn;
        protected GridColumn SchedulesGridColumn;
        /// <summary>
        /// Set by HideAccessControllerColumn and never cleared, so ReInitColumns can remove the
        /// column again after the base class rebuilds the columns.
        /// </summary>
        private bool _isAccessControllerHidden;
        private System.ComponentModel.IContainer components;

        #endregion

        #region C-tor

        public AlarmZoneListView()
        {
            InitializeComponent();
            CreateRemoteCommandItem();
            InitializeKeypadShortcutRepositoryItem();
            InitializeScheduleRepositoryitem();
        }
        /// <summary>
        /// Keypad shortcut lookup: shows ParameterValue.Name and stores ParameterValue.Value in the
        /// cell. PopulateColumns followed by Clear drops every generated column, so the headerless
        /// popup lists only the Name column.
        /// </summary>
        private void InitializeKeypadShortcutRepositoryItem()
        {
            _keypadShortcutRepositoryItem =
                RepositoryItemHelper.CreateItemLookUpEdit(nameof(ParameterValue.Name), nameof(ParameterValue.Value));
            _keypadShortcutRepositoryItem.ShowHeader = false;
            _keypadShortcutRepositoryItem.PopupSizeable = false;
            _keypadShortcutRepositoryItem.PopulateColumns();
            _keypadShortcutRepositoryItem.Columns.Clear();
            _keypadShortcutRepositoryItem.Columns.Add(new LookUpColumnInfo(nameof(ParameterValue.Name)));
        }
        /// <summary>
        /// Schedule lookup: the cell holds Schedule.ID, which matches the ArmingScheduleID column,
        /// while the editor shows DisplayName and finds entries as the user types.
        /// </summary>
        private void InitializeScheduleRepositoryitem()
        {
            _schedulesRepositoryItem =
                RepositoryItemHelper.CreateItemLookUpEdit(nameof(Schedule.DisplayName), nameof(Schedule.ID));
            _schedulesRepositoryItem.AddColumn(nameof(Schedule.DisplayName), "");
            _schedulesRepositoryItem.SearchMode = SearchMode.AutoSearch;
        }
        /// <summary>
        /// The toolbar button and the popup item get the same caption and image, and OnViewLoaded
        /// wires both to the same click handler.
        /// </summary>
        private void CreateRemoteCommandItem()
        {
            _toolbarItemRemoteCommand = ListControlToolbar.AddBarButton("_toolbarItemRemoteCommand", "Remote command", 4);
            _toolbarItemRemoteCommand.SetSvgImage(RacsSystemObjectCodes.ObjRemoteCommand);

            _popupMenuItemRemoteCommand = AddBarItemToPopUpMenu("_popupMenuItemRemoteCommand", "Remote command", 4);
            _popupMenuItemRemoteCommand.SetSvgImage(RacsSystemObjectCodes.ObjRemoteCommand);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Both remote-command items call BtnRemoteCommandItemClick, which calls
        /// OnExecuteRemoteCommand.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            _toolbarItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
            _popupMenuItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
        }

        private void BtnRemoteCommandItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnExecuteRemoteCommand();
        }

        protected override void InitGridColumns()
        {
            // A taller column header row makes room for the captions that are set to wrap below.
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn(ACCESS_CONTROLLER_COLUMN_FIELD_NAME).Caption(GridColumnAccessControllerCaption).Width(100));

            LcdMessageGridColumn = GridControlHelper.CreateColumn("LcdMessage").Width(100).Caption(GridColumnLcdMessageCaption);
            AddColumnToGrid(LcdMessageGridColumn);

            // The cell stores a ParameterValue.Value and shows the matching Name from the list
            // given to FillKeypadShortcutValues.
            KeypadShortcutGridColumn = GridControlHelper.CreateColumn("KeypadShortcut")
                .Caption(GridColumnKeypadShortcutCaption)
                .Width(100)
                .RepositoryItem(_keypadShortcutRepositoryItem);
            AddColumnToGrid(KeypadShortcutGridColumn);

            // NullParentText is copied into the editor here, so it has to be set before the
            // columns are built to show up for rows that have no parent.
            var repositoryItemTextEditNoWrap = RepositoryItemHelper.CreateTextEdit(false);
            repositoryItemTextEditNoWrap.NullText = NullParentText;
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ParentDisplay")
                    .Caption(GridColumnParentCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.Wrap)
                    .RepositoryItem(repositoryItemTextEditNoWrap)
                    .Width(100)
            );

            var schedulesGridColumn = GridControlHelper.CreateColumn("ArmingScheduleID")
                .Caption(GridColumnScheduleCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .RepositoryItem(_schedulesRepositoryItem)
                .Width(100);
            // Filters by the shown schedule name instead of the stored ID.
            schedulesGridColumn.FilterMode = ColumnFilterMode.DisplayText;
            AddColumnToGrid(schedulesGridColumn);

            AddColumnToGrid(GridControlHelper.CreateColumn("QuickDisarming")
                .Caption(GridColumnQuickDisarmingCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(75));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("IncomingArmingTime")
                    .Caption(GridColumnIncomingArmingTimeCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.Wrap)
                    .Width(75)
            );

            AddColumnToGrid(GridControlHelper.CreateColumn("DelayWhenNotReady")
                .Caption(GridColumnDelayWhenNotReadyCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(75)
            );

            AddColumnToGrid(GridControlHelper.CreateColumn("DelayOnRequest")
                .Caption(GridColumnDelayOnRequestCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(75));

            AddColumnToGrid(GridControlHelper.CreateColumn("PostponeAutoArming")
                .Caption(GridColumnPostponeAutoArmingCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(75)
            );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("DisableAccess")
                    .Caption(GridColumnDisableAccessCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.Wrap)
                    .Width(75));

            // The column is created but hidden; ShowAccessControllerColumn can make it visible
            // later.
            gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// After the base rebuild the flag removes the access-controller column again. The
        /// ShowAccessControllerColumn call that follows only acts if the column still exists, so
        /// once the column is hidden it stays gone.
        /// </summary>
        public override void ReInitColumns()
        {
            base.ReInitColumns();

            if (_isAccessControllerHidden)
            {
                HideAccessControllerColumn();
            }

            ShowAccessControllerColumn();
        }

        /// <summary>
        /// Command code 1 is ignored, and the test-mode command drives the remote-command items.
        /// For example, CommandState.Disabled disables both items and sets their visibility to
        /// Never through IsVisible. These updates apply only while the toolbar button is visible
        /// with Always. Every other command goes to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case (short)RacsSystemObjectCodes.AlarmZoneTestModeExecute:
                    {
                        if (_toolbarItemRemoteCommand.Visibility == BarItemVisibility.Always)
                        {
                            _toolbarItemRemoteCommand.Enabled = IsEnabled(commandState);
                            _toolbarItemRemoteCommand.Visibility = IsVisible(commandState);

                            _popupMenuItemRemoteCommand.Enabled = IsEnabled(commandState);
                            _popupMenuItemRemoteCommand.Visibility = IsVisible(commandState);

                            // The popup item's Tag records true unless the state is Disabled.
                            _popupMenuItemRemoteCommand.Tag = commandState != CommandState.Disabled;
                        }
                        break;
                    }
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns BaseNewRecordId when the focused row is not an AlarmZone, for example when no
        /// row is focused.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (!(FocusedRow is AlarmZone alarmZone))
            {
                return (int)RacsSystemObjectCodes.BaseNewRecordId;
            }

            return alarmZone.ID;
        }

        /// <summary>
        /// Replaces the collection entry that has the same ID, in place. Single throws if no entry
        /// has that ID, or if more than one does.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AlarmZone))
                throw new System.ArgumentException(@"Invalid param type", nameof(data));

            AlarmZone alarmZone = data as AlarmZone;
            _alarmZoneCollection[_alarmZoneCollection.IndexOf(_alarmZoneCollection.Single(ap => ap.ID == alarmZone.ID))] =
                alarmZone;
        }

        /// <summary>
        /// MoveLast focuses the grid's last row, which relies on Add putting the new zone at the
        /// end of the bound collection.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AlarmZone))
                throw new System.ArgumentException(@"Invalid param type", nameof(data));

            _alarmZoneCollection.Add(data as AlarmZone);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _alarmZoneCollection.Remove(FocusedRow as AlarmZone);
        }

        /// <summary>
        /// Marks the focused zone and calls ResetBindings so the bound grid redraws the row in its
        /// new state.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AlarmZone).State = EntityState.DeletedByAnotherUser;
            _alarmZoneCollection.ResetBindings();
        }

        /// <summary>
        /// Hides an item when its command is disabled and shows it otherwise; SetCommandState uses
        /// this for the remote-command items.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            return (commandState == CommandState.Disabled) ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        #endregion

        #region Implementation of IAlarmZoneListView

        /// <summary>
        /// Hides the base property with the alarm-zone event type. The getter casts the base
        /// handler and throws InvalidCastException if a handler of another type was stored there.
        /// </summary>
        public new IAlarmZoneListViewEvents EventsHandler
        {
            get => (IAlarmZoneListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Data source for the schedule lookup. Cells whose ArmingScheduleID has no matching
        /// schedule show no name.
        /// </summary>
        public void FillSchedules(List<Schedule> schedules)
        {
            _schedulesRepositoryItem.DataSource = schedules;
        }

        /// <summary>
        /// Builds a new collection each time, so a later call throws away the earlier rows and any
        /// edits made to them.
        /// </summary>
        public void FillControls(AlarmZone[] alarmZones)
        {
            _alarmZoneCollection = new AlarmZoneCollection(alarmZones.ToList());
            DataSource = _alarmZoneCollection;
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShortcutValues) =>
            _keypadShortcutRepositoryItem.DataSource = keypadShortcutValues;
        public string GridColumnAccessControllerCaption { get; set; }
        public string GridColumnScheduleCaption { get; set; }
        public string GridColumnParentCaption { get; set; }
        public string GridColumnQuickDisarmingCaption { get; set; }
        public string GridColumnIncomingArmingTimeCaption { get; set; }
        public string GridColumnDelayWhenNotReadyCaption { get; set; }
        public string GridColumnDelayOnRequestCaption { get; set; }
        public string GridColumnPostponeAutoArmingCaption { get; set; }
        public string GridColumnDisableAccessCaption { get; set; }
        public string GridColumnAdjustValueCaption { get; set; }
        public string GridColumnLcdMessageCaption { get; set; }
        public string GridColumnKeypadShortcutCaption { get; set; }
        public string NullParentText { get; set; }
        /// <summary>
        /// Write-only; passes the text straight to the schedule lookup, so it can only run after
        /// the constructor has created that editor.
        /// </summary>
        public string NullArmingScheduleText
        {
            set => _schedulesRepositoryItem.NullText = value;
        }

        /// <summary>
        /// A single caption is shared by the toolbar button and the popup item.
        /// </summary>
        public string ButtonExecuteRemoteCommandText
        {
            set
            {
                _toolbarItemRemoteCommand.Caption = _popupMenuItemRemoteCommand.Caption = value;
            }
        }

        /// <summary>
        /// Groups by access controller at the first level and makes the column visible. Does
        /// nothing if the column is absent, for example after HideAccessControllerColumnProc has
        /// removed it.
        /// </summary>
        public void ShowAccessControllerColumn()
        {
            if (gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        /// <summary>
        /// Sets the flag first so later ReInitColumns calls remove the column again.
        /// </summary>
        public void HideAccessControllerColumn()
        {
            _isAccessControllerHidden = true;
            HideAccessControllerColumnProc();
        }

        /// <summary>
        /// Removes the column instead of hiding it, and returns early when it is already absent, so
        /// calling it again does nothing.
        /// </summary>
        public void HideAccessControllerColumnProc()
        {
            if (!gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            gridView.Columns.Remove(gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME]);
        }

        #endregion

        /// <summary>
        /// Both event forwarders do nothing when no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        public void OnExecuteRemoteCommand()
        {
            EventsHandler?.OnExecuteRemoteCommand();
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from a finalizer, and
        /// then lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
