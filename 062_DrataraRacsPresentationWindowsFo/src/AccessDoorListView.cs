/*
 * Shows access doors in a DevExpress grid and adds toolbar and popup-menu commands for remote
 * commands, allowed users, allowed credentials, the entry wizard and bulk edit. The constructor
 * builds each bar item and the grid editors. OnViewLoaded then attaches click handlers that
 * forward to the matching EventsHandler call, so the view holds no command logic itself. A
 * controller fills the captions, schedules, auto-relock values and keypad shortcuts, and sets
 * command states that decide each item's enabled and visible state. FillControls must run before
 * the row-update methods, because those methods work on the collection it creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessDoorListView : ListView, IAccessDoorListView
    {
        #region Constants

        /// <summary>
        /// Field name of the grid column for the access controller. It is looked up by this name
        /// when the column is shown, grouped or removed.
        /// </summary>
        private const string ACCESS_CONTROLLER_COLUMN_FIELD_NAME = "AccessControllerName";

        #endregion

        #region Fields

        /// <summary>
        /// The collection bound as the grid's DataSource. It stays null until FillControls runs, so
        /// the add, update and remove methods depend on that call having happened first.
        /// </summary>
        private AccessDoorCollection _accessDoorCollection;

        /// <summary>
        /// Editor for the AutoRelock column. Its items come from FillAutoRelockValues, and it is
        /// readonly because InitGridColumns attaches this same instance to the column.
        /// </summary>
        private readonly RepositoryItemImageComboBox _autoRelockRepositoryItem;
        private BarButtonItem _toolbarItemRemoteCommand;
        private BarButtonItem _toolbarItemAllowedUsers;
        private BarButtonItem _toolbarItemAllowedGroups;

        private BarItem _popupMenuItemRemoteCommand;
        private BarItem _popupMenuItemAllowedUsers;
        private BarItem _popupMenuItemAllowedGroups;

        /// <summary>
        /// Editor for the schedule column. FillSchedules replaces its items in place, and NoneText
        /// sets its NullText.
        /// </summary>
        private readonly RepositoryItemImageComboBox _schedulesRepositoryItem;

        private RepositoryItemLookUpEdit _keypadShortcutRepositoryItem;

        private BarButtonItem _toolbarItemAllowedCredentials;
        private BarItem _popupMenuItemAllowedCredentials;

        private BarButtonItem _toolbarItemEntryCreator;
        private BarItem _popupMenuItemEntryCreator;


        private BarButtonItem _toolbarItemBulkEdit;
        private BarItem _popupMenuItemBulkEdit;

        /// <summary>
        /// Set by HideAccessControllerColumn and never cleared in this class. ReInitColumns reads
        /// it after the base class rebuilds the columns.
        /// </summary>
        private bool _isAccessControllerHidden;

        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        /// <summary>
        /// Each Create* call adds a toolbar button and a popup-menu item to the base view's bars.
        /// Click handlers are attached later, in OnViewLoaded, so a click before the view loads
        /// does nothing here.
        /// </summary>
        public AccessDoorListView()
        {
            InitializeComponent();

            _autoRelockRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();

            CreateEntryWizardItem();
            CreateRemoteCommandItem();
            CreateAllowedUsersItem();

            CreateAllowedCredentialsItem();

            CreateBulkEditItem();

            InitializeKeypadShortcutRepositoryItem();

            _schedulesRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
        }

        /// <summary>
        /// Builds the keypad-shortcut lookup editor. PopulateColumns followed by Clear drops any
        /// generated columns, so the popup shows only the Name column and has no header row.
        /// </summary>
        private void InitializeKeypadShortcutRepositoryItem()
        {
            _keypadShortcutRepositoryItem =
                RepositoryItemHelper.CreateItemLookUpEdit("Name",
                    "Value");
            _keypadShortcutRepositoryItem.ShowHeader = false;
            _keypadShortcutRepositoryItem.PopupSizeable = false;
            _keypadShortcutRepositoryItem.PopulateColumns();
            _keypadShortcutRepositoryItem.Columns.Clear();
            _keypadShortcutRepositoryItem.Columns.Add(
                new LookUpColumnInfo("Name"));
        }

        /// <summary>
        /// Both bulk-edit items start out with false passed to the bar helpers, as the
        /// allowed-credentials items do. The other command items pass true.
        /// </summary>
        private void CreateBulkEditItem()
        {
            _toolbarItemBulkEdit = ListControlToolbar.AddBarButton("_toolbarItemBulkEdit",
                "Bulk Edit", 2, null,
                false, BarItemLinkAlignment.Left);
            _toolbarItemBulkEdit.SetSvgImage(RacsSystemObjectCodes.AccessDoor, 128);

            _popupMenuItemBulkEdit = AddBarItemToPopUpMenu("_popupMenuItemBulkEdit", "Bulk Edit", 2,
                null, false);
            _popupMenuItemBulkEdit.SetSvgImage(RacsSystemObjectCodes.AccessDoor, 128);
        }

        private void CreateEntryWizardItem()
        {
            _toolbarItemEntryCreator = ListControlToolbar.AddBarButton("_toolbarItemEntryCreator",
                "Entry Wizard,", 4, null, true, BarItemLinkAlignment.Left);
            _toolbarItemEntryCreator.SetSvgImage(RacsSystemObjectCodes.AccessDoor, 3);

            _popupMenuItemEntryCreator = AddBarItemToPopUpMenu("_popupMenuItemEntryCreator",
                "Entry Wizard", 4,
                null, true);
            _popupMenuItemEntryCreator.SetSvgImage(RacsSystemObjectCodes.AccessDoor, 3);
        }

        private void CreateRemoteCommandItem()
        {
            _toolbarItemRemoteCommand =
                ListControlToolbar.AddBarButton("_toolbarItemRemoteCommand", "Remote command", 5,
                    null, true, BarItemLinkAlignment.Left);
            _toolbarItemRemoteCommand.SetSvgImage(RacsSystemObjectCodes.AccessController);

            _popupMenuItemRemoteCommand = AddBarItemToPopUpMenu("_popupMenuItemRemoteCommand",
                "Remote command", 5,
                null, true);
            _popupMenuItemRemoteCommand.SetSvgImage(RacsSystemObjectCodes.AccessController);
        }

        private void CreateAllowedUsersItem()
        {
            _toolbarItemAllowedUsers = ListControlToolbar.AddBarButton("_toolbarItemAllowedUsers",
                "Allowed Users", 6, null, true, BarItemLinkAlignment.Left);
            _toolbarItemAllowedUsers.SetSvgImage(RacsSystemObjectCodes.UserGroup);

            _popupMenuItemAllowedUsers = AddBarItemToPopUpMenu("_popupMenuItemAllowedUsers",
                "Allowed Users", 6,
                null, true);
            _popupMenuItemAllowedUsers.SetSvgImage(RacsSystemObjectCodes.UserGroup);
        }

        private void CreateAllowedCredentialsItem()
        {
            _toolbarItemAllowedCredentials = ListControlToolbar.AddBarButton(
                "_toolbarItemAllowedCredentials", "Allowed Credentials", 7, null, false,
                BarItemLinkAlignment.Left);
            // The credentials items take their SVG image by the name "access_credentials", not by
            // a system object code as the other items do.
            BarItemImageSetterExtension.SetSvgImage(_toolbarItemAllowedCredentials, "access_credentials");

            _popupMenuItemAllowedCredentials = AddBarItemToPopUpMenu(
                "_popupMenuItemAllowedCredentials", "Allowed Credentials", 7,
                null, false);
            BarItemImageSetterExtension.SetSvgImage(_popupMenuItemAllowedCredentials, "access_credentials");
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Subscribes the clicks of each toolbar/popup pair to one shared handler, so both entry
        /// points raise the same EventsHandler call. Each call adds another subscription, so
        /// running this twice would raise each command twice per click.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            _toolbarItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
            _popupMenuItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
            _toolbarItemAllowedUsers.ItemClick += BtnAllowedUsersItemClick;
            _popupMenuItemAllowedUsers.ItemClick += BtnAllowedUsersItemClick;

            _toolbarItemAllowedCredentials.ItemClick += BtnAllowedCredentialsItemClick;
            _popupMenuItemAllowedCredentials.ItemClick += BtnAllowedCredentialsItemClick;

            _toolbarItemEntryCreator.ItemClick += BtnEntryCreatorItemClick;
            _popupMenuItemEntryCreator.ItemClick += BtnEntryCreatorItemClick;

            _toolbarItemBulkEdit.ItemClick += BtnBulkEditItemClick;
            _popupMenuItemBulkEdit.ItemClick += BtnBulkEditItemClick;
        }

        /// <summary>
        /// The click handlers below only forward to the public On* methods. Those methods call
        /// EventsHandler, and a null handler is skipped through the null-conditional operator.
        /// </summary>
        private void BtnRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnExecuteRemoteCommand();
        }

        private void BtnAllowedUsersItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllowedUsersCommand();
        }

        private void BtnAllowedCredentialsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllowedCredentialsCommand();
        }

        private void BtnEntryCreatorItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowModalEntryCreateWizardViewCommand();
        }
        private void BtnBulkEditItemClick(object sender, ItemClickEventArgs e)
        {
            OnEditManyCommand();
        }

        /// <summary>
        /// Defines the grid columns, their captions and the editors that turn stored values into
        /// display text. The access controller column is added, then hidden at the end.
        /// ShowAccessControllerColumn can later reveal it and group by it.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));

            AddColumnToGrid(
                GridControlHelper.CreateColumn(ACCESS_CONTROLLER_COLUMN_FIELD_NAME, 2)
                    .Caption(GridColumnAccessControllerCaption)
                    .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).Caption(GridColumnNameCaption)
                .Width(100));


            AddColumnToGrid(
                GridControlHelper.CreateColumn("LcdMessage", 4)
                    .Width(100)
                    .Caption(GridColumnLcdMessageCaption));

            // The lookup editor shows the Name of the ParameterValue whose Value equals the cell's
            // KeypadShortcut. Its list comes from FillKeypadShortcutValues.
            AddColumnToGrid(GridControlHelper.CreateColumn("KeypadShortcut", 5)
                .Width(100)
                .RepositoryItem(_keypadShortcutRepositoryItem)
                .Caption(GridColumnKeypadShortcutCaption));

            // The cell stores a schedule ID, and the image combo maps it to the schedule's
            // DisplayName.
            GridColumn scheduleColumn =
                GridControlHelper.CreateColumn("DoorModeScheduleId", 6)
                    .Caption(GridColumnScheduleCaption)
                    .Width(100)
                    .RepositoryItem(_schedulesRepositoryItem);
            // Filtering uses the shown schedule name, not the numeric ID, so a user filters by
            // what they read in the cell.
            scheduleColumn.FilterMode = ColumnFilterMode.DisplayText;
            AddColumnToGrid(scheduleColumn);

            AddColumnToGrid(GridControlHelper.CreateColumn("AutoRelock", 7)
                .RepositoryItem(_autoRelockRepositoryItem)
                .Width(75).Caption(GridColumnDoorAutoRelockCaption));

            AddColumnToGrid(GridControlHelper.CreateColumn("DoorPulseTime", 8)
                .Width(75)
                .Caption(GridColumnDoorPulseTimeCaption));

            AddColumnToGrid(GridControlHelper.CreateColumn("DoorExtendedPulseTime", 9)
                .Width(75)
                .Caption(GridColumnDoorExtendedPulseTimeCaption));

            AddColumnToGrid(GridControlHelper.CreateColumn("DoorUnlockDelayTime", 10)
                .Width(75)
                .Caption(GridColumnDoorUnlockDelayTimeCaption));

            AddColumnToGrid(GridControlHelper.CreateColumn("DoorOpenTooLongTime", 12)
                .Width(75)
                .Caption(GridColumnDoorOpenTooLongTimeCaption));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 12)
                .Width(75).Caption(GridColumnDescriptionCaption));


            // Looked up by field name, so this relies on the column added above carrying the same
            // ACCESS_CONTROLLER_COLUMN_FIELD_NAME.
            gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// Runs the base rebuild, then reapplies the access controller column settings kept in
        /// _isAccessControllerHidden.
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
        /// Maps each command code to its toolbar/popup pair. The pair gets an enabled state from
        /// IsEnabled, a visibility from IsVisible, and a popup Tag that is true unless the state is
        /// Disabled. Unknown codes go to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The update is skipped while the toolbar button is not Always visible. Once a
                // Disabled state has set it to Never, later states for this command leave both
                // items as they are.
                case ApplicationCommands.RemoteAccessControllerCommand:
                    if (_toolbarItemRemoteCommand.Visibility != BarItemVisibility.Always)
                    {
                        return;
                    }
                    _toolbarItemRemoteCommand.Enabled = IsEnabled(commandState);
                    _toolbarItemRemoteCommand.Visibility = IsVisible(commandState);

                    _popupMenuItemRemoteCommand.Enabled = IsEnabled(commandState);
                    _popupMenuItemRemoteCommand.Visibility = IsVisible(commandState);
                    _popupMenuItemRemoteCommand.Tag = commandState != CommandState.Disabled;

                    // For a focused door, both items are enabled only if the door's access
                    // controller is not disabled and the command state allows it. This overrides
                    // the plain enabled values set just above.
                    if (FocusedRow is AccessDoor accessDoor)
                    {
                        _toolbarItemRemoteCommand.Enabled =
                            !accessDoor.AccessController.Disable && IsEnabled(commandState);
                        _popupMenuItemRemoteCommand.Enabled =
                            !accessDoor.AccessController.Disable && IsEnabled(commandState);
                    }
                    break;

                case ApplicationCommands.AccessorCredentialsList:
                    _toolbarItemAllowedCredentials.Enabled = IsEnabled(commandState);
                    _toolbarItemAllowedCredentials.Visibility = IsVisible(commandState);

                    _popupMenuItemAllowedCredentials.Enabled = IsEnabled(commandState);
                    _popupMenuItemAllowedCredentials.Visibility = IsVisible(commandState);
                    _popupMenuItemAllowedCredentials.Tag = commandState != CommandState.Disabled;
                    break;

                case ApplicationCommands.AccessorUsersList:
                    _toolbarItemAllowedUsers.Enabled = IsEnabled(commandState);
                    _toolbarItemAllowedUsers.Visibility = IsVisible(commandState);

                    _popupMenuItemAllowedUsers.Enabled = IsEnabled(commandState);
                    _popupMenuItemAllowedUsers.Visibility = IsVisible(commandState);
                    _popupMenuItemAllowedUsers.Tag = commandState != CommandState.Disabled;
                    break;

                case ApplicationCommands.CreateAccessDoorEntry:
                    _toolbarItemEntryCreator.Enabled = IsEnabled(commandState);
                    _toolbarItemEntryCreator.Visibility = IsVisible(commandState);

                    _popupMenuItemEntryCreator.Enabled = IsEnabled(commandState);
                    _popupMenuItemEntryCreator.Visibility = IsVisible(commandState);
                    _popupMenuItemEntryCreator.Tag = commandState != CommandState.Disabled;
                    break;
                case RacsApplicationCommands.EditAccessDoorCollection:
                    _toolbarItemBulkEdit.Enabled = IsEnabled(commandState);
                    _toolbarItemBulkEdit.Visibility = IsVisible(commandState);

                    _popupMenuItemBulkEdit.Enabled = IsEnabled(commandState);
                    _popupMenuItemBulkEdit.Visibility = IsVisible(commandState);
                    _popupMenuItemBulkEdit.Tag = commandState != CommandState.Disabled;
                    break;

                // A command code of 1 is consumed here and never reaches the base class.
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused door's ID. If the focused row is not an AccessDoor, for example a
        /// group row or no row, it returns -7000.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is AccessDoor rowData)
            {
                return rowData.ID;
            }

            return -7000;
        }

        #region IListView

        /// <summary>
        /// Replaces the stored door that has the same ID with the given object. Single throws if no
        /// door, or more than one door, has that ID. A non-AccessDoor argument throws
        /// ArgumentException before the collection is touched.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessDoor))
            {
                throw new ArgumentException(@"Invalid param type", nameof(data));
            }

            var updatedRow = data as AccessDoor;

            _accessDoorCollection[_accessDoorCollection.IndexOf(
                    _accessDoorCollection.Single(ap => ap.ID == updatedRow.ID))] =
                updatedRow;
        }

        /// <summary>
        /// Applies the same ID-based replacement to each door in order. An ID that is missing or
        /// duplicated throws from Single, and any replacements made before it stay in place.
        /// </summary>
        public void UpdateSelectedRows(List<AccessDoor> accessDoors)
        {
            accessDoors.ForEach(accessDoor =>
            {
                _accessDoorCollection[_accessDoorCollection.IndexOf(
                        _accessDoorCollection.Single(ad => ad.ID == accessDoor.ID))]
                    = accessDoor;
            });
        }

        /// <summary>
        /// Adds the door to the bound collection, then moves focus to the last row so the new entry
        /// is selected.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessDoor))
            {
                throw new ArgumentException(@"Invalid param type", nameof(data));
            }

            _accessDoorCollection.Add(data as AccessDoor);
            MoveLast();
        }

        /// <summary>
        /// Removes the focused row when it is an AccessDoor. If the cast yields null, the
        /// collection's Remove receives null.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _accessDoorCollection.Remove(FocusedRow as AccessDoor);
        }

        /// <summary>
        /// Marks the focused door with the Deleted object state. ResetBindings then makes the grid
        /// redraw rows that changed in place.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessDoor).State = (byte) ObjectState.Deleted;
            _accessDoorCollection.ResetBindings();
        }

        /// <summary>
        /// Only two outcomes: any state other than Disabled shows the item, and Disabled hides it
        /// completely rather than greying it out.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            return commandState != CommandState.Disabled
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
        }

        #endregion

        #endregion

        #region Private methods

        /// <summary>
        /// A handle counts only if it is not a group row, is a valid handle and points at a data
        /// row. For example, the negative handles of group rows fail the first check.
        /// </summary>
        private bool IsRowValid(int rowHandle)
        {
            return !gridView.IsGroupRow(rowHandle) && gridView.IsValidRowHandle(rowHandle) &&
                   gridView.IsDataRow(rowHandle);
        }

        #endregion

        #region IAccessDoorListView Members

        /// <summary>The selected rows that are doors (no group rows).</summary>
        public List<AccessDoor> GetSelectedValidDataRows()
        {
            // Selected handles are filtered with IsRowValid and turned into row objects. OfType
            // then drops anything that is not an AccessDoor, so the result may be empty but never
            // holds nulls.
            return gridView.GetSelectedRows().Where(IsRowValid).Select(gridView.GetRow).OfType<AccessDoor>().ToList();
        }

        /// <summary>
        /// Hides the base property with the access-door event interface. The getter casts the base
        /// handler, so a handler of any other type throws InvalidCastException, while a null
        /// handler reads as null.
        /// </summary>
        public new IAccessDoorListViewEvents EventsHandler
        {
            get => (IAccessDoorListViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Rebuilds the schedule editor's items from the list. Each item pairs a DisplayName with
        /// the schedule ID stored in the DoorModeScheduleId cells.
        /// </summary>
        public void FillSchedules(IList<Schedule> schedules)
        {
            _schedulesRepositoryItem.Items.Clear();

            _schedulesRepositoryItem.Items.AddRange(schedules.ToList().ConvertAll(item =>
                    new ImageComboBoxItem(item.DisplayName, item.ID))
                .ToArray());
        }

        /// <summary>
        /// Wraps a copy of the array in a new collection and binds it. This replaces any earlier
        /// collection, so rows added or updated before are dropped.
        /// </summary>
        public void FillControls(AccessDoor[] accessDoors)
        {
            _accessDoorCollection = new AccessDoorCollection(accessDoors.ToList());
            DataSource = _accessDoorCollection;
        }

        public string GridColumnDoorAutoRelockCaption { get; set; }

        public string GridColumnDoorPulseTimeCaption { get; set; }

        public string GridColumnDoorExtendedPulseTimeCaption { get; set; }

        public string GridColumnDoorUnlockDelayTimeCaption { get; set; }

        public string GridColumnDoorOpenTooLongTimeCaption { get; set; }

        public string GridColumnAccessControllerCaption { get; set; }

        public string GridColumnFloorCaption { get; set; }

        public string GridColumnElevatorSideCaption { get; set; }

        public string GridColumnLcdMessageCaption { get; set; }

        public string GridColumnScheduleCaption { get; set; }

        public string GridColumnKeypadShortcutCaption { get; set; }

        public string GridColumnEntryPointCaption { get; set; }

        public string GridColumnExitPointCaption { get; set; }

        /// <summary>
        /// Write-only: the text the schedule editor shows when a cell's value has no matching item,
        /// such as an empty schedule ID.
        /// </summary>
        public string NoneText
        {
            set => _schedulesRepositoryItem.NullText = value;
        }

        /// <summary>
        /// The chained assignment gives the toolbar button and the popup item the same caption. The
        /// other caption setters below do the same for their pairs.
        /// </summary>
        public string ButtonExecuteRemoteCommandText
        {
            set => _toolbarItemRemoteCommand.Caption = _popupMenuItemRemoteCommand.Caption = value;
        }

        public string AllowedUsersBtnCaption
        {
            set => _popupMenuItemAllowedUsers.Caption =
                _toolbarItemAllowedUsers.Caption = value;
        }

        /// <summary>
        /// Replaces the auto-relock items. Each ListItem's Value is converted with AsByteValue
        /// before it becomes the item value matched against the AutoRelock cells.
        /// </summary>
        public void FillAutoRelockValues(List<ListItem> autoRelockValues)
        {
            _autoRelockRepositoryItem.Items.Clear();
            _autoRelockRepositoryItem.Items.AddRange(autoRelockValues.ConvertAll(item => new ImageComboBoxItem(item.Name,
                item.Value.AsByteValue())).ToArray());
        }

        public void FillElevatorSideValues(List<ListItem> elevatorSideValues)
        {
        }

        /// <summary>
        /// The lookup editor reads Name and Value from these entries, as set up in
        /// InitializeKeypadShortcutRepositoryItem.
        /// </summary>
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            _keypadShortcutRepositoryItem.DataSource = keypadShorcutValues;
        }

        public string AllowedCredentialsBtnCaption
        {
            set => _toolbarItemAllowedCredentials.Caption = _popupMenuItemAllowedCredentials.Caption = value;
        }

        public string EntryCreatorBtnCaption
        {
            set => _toolbarItemEntryCreator.Caption = _popupMenuItemEntryCreator.Caption = value;
        }

        /// <summary>
        /// Makes the access controller column visible and groups rows by it. If
        /// HideAccessControllerColumn has already removed the column, this does nothing.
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
        /// Records the hidden state, so ReInitColumns can reapply it after a rebuild, and then
        /// removes the column.
        /// </summary>
        public void HideAccessControllerColumn()
        {
            _isAccessControllerHidden = true;
            HideAccessControllerColumnProc();
        }

        /// <summary>
        /// Removes the column from the grid rather than only hiding it. It returns early when the
        /// column is already gone, so repeated calls are harmless.
        /// </summary>
        public void HideAccessControllerColumnProc()
        {
            if (!gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            gridView.Columns.Remove(gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME]);
        }

        /// <summary>
        /// Sets the enabled state of both the allowed-users pair and the allowed-credentials pair
        /// directly. A later SetCommandState for either command overwrites this.
        /// </summary>
        public void EnableShowAllowedUserAndCredentialsOption(bool enable)
        {
            _toolbarItemAllowedUsers.Enabled = _popupMenuItemAllowedUsers.Enabled = enable;
            _toolbarItemAllowedCredentials.Enabled = _popupMenuItemAllowedCredentials.Enabled = enable;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnExecuteRemoteCommand()
        {
            EventsHandler?.OnExecuteRemoteCommand();
        }

        public void OnShowAllowedUsersCommand()
        {
            EventsHandler?.OnShowAllowedUsersCommand();
        }

        public void OnShowAllowedCredentialsCommand()
        {
            EventsHandler?.OnShowAllowedCredentialsCommand();
        }

        public void OnShowModalEntryCreateWizardViewCommand()
        {
            EventsHandler?.OnShowModalEntryCreateWizardViewCommand();
        }
        public void OnEditManyCommand()
        {
            EventsHandler?.OnEditManyCommand();
        }

        public string BulkEditBtnCaption
        {
            set => _toolbarItemBulkEdit.Caption = _popupMenuItemBulkEdit.Caption = value;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then always lets the base
        /// class release its own resources.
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

        #endregion
    }
}
