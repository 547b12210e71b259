/*
 * Shows access doors in a DevExpress grid built on a shared list view base, and adds Remote
 * command, Allowed Users and Allowed Credentials actions to both the toolbar and the popup menu.
 * Rows arrive through FillControls, which wraps the doors in a collection bound as the grid's data
 * source; the single-row update, add, remove and deleted-mark methods then change that same
 * collection. Clicks on the added items and the public On* methods pass through to the
 * IAccessDoorListViewEvents handler when one is set, while SetCommandState enables, shows or hides
 * the items by command code. The access controller column starts hidden and can later be shown as
 * the top grouping or removed from the grid. The constructor creates the items, OnViewLoaded
 * attaches their click handlers, and FillControls must run before any row-editing method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneAccessDoorListView : ListView, IKoneAccessDoorListView
    {
        /// <summary>
        /// Field name of the access controller column, shared by column setup, re-initialisation
        /// and the show and hide methods so they all find the same column.
        /// </summary>
        private const string ACCESS_CONTROLLER_COLUMN_FIELD_NAME = "AccessControllerName";

        /// <summary>
        /// Bound grid data; stays null until FillControls runs, so the row-editing methods throw
        /// NullReferenceException if called before it.
        /// </summary>
        private AccessDoorCollection _accessDoorCollection;
        /// <summary>
        /// Combo editor for the ElevatorSide column; created once here, attached to the column in
        /// InitGridColumns and refilled by FillElevatorSideValues.
        /// </summary>
        private readonly RepositoryItemImageComboBox _elevatorSideRepositoryItem;

        private BarButtonItem _toolbarItemRemoteCommand;
        private BarItem _popupMenuItemRemoteCommand;

        private BarButtonItem _toolbarItemAllowedUsers;
        private BarItem _popupMenuItemAllowedUsers;

        private BarButtonItem _toolbarItemAllowedCredentials;
        private BarItem _popupMenuItemAllowedCredentials;

        private IContainer components;

        public KoneAccessDoorListView()
        {
            // Runs first so the inherited grid, popup menu and toolbar are configured before the
            // extra toolbar buttons and menu items are added to them.
            InitializeComponent();
            _elevatorSideRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            CreateRemoteCommandItem();
            CreateAllowedUsersItem();
            CreateAllowedCredentialsItem();
        }

        private void CreateRemoteCommandItem()
        {
            // Each action gets a toolbar button and a popup menu item with the same caption and
            // position, so both entry points can later be enabled and captioned together.
            _toolbarItemRemoteCommand = ListControlToolbar.AddBarButton("_toolbarItemRemoteCommand", "Remote command",
                4, Resources.remote_command_color_16x16);
            _popupMenuItemRemoteCommand = AddBarItemToPopUpMenu("_popupMenuItemRemoteCommand", "Remote command",
                4, Resources.remote_command_color_16x16);
        }

        private void CreateAllowedUsersItem()
        {
            _toolbarItemAllowedUsers = ListControlToolbar.AddBarButton("_toolbarItemAllowedUsers", "Allowed Users", 5);
            _popupMenuItemAllowedUsers = AddBarItemToPopUpMenu("_popupMenuItemAllowedUsers", "Allowed Users", 5);
        }
        
        private void CreateAllowedCredentialsItem()
        {
            _toolbarItemAllowedCredentials = ListControlToolbar.AddBarButton("_toolbarItemAllowedCredentials", "Allowed Credentials", 6);
            _popupMenuItemAllowedCredentials = AddBarItemToPopUpMenu("_popupMenuItemAllowedCredentials", "Allowed Credentials", 6);
        }

        /// <summary>
        /// Handlers are attached here rather than in the constructor; the toolbar button and popup
        /// item of each action share one handler, so both routes behave identically.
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
        }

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

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(ACCESS_CONTROLLER_COLUMN_FIELD_NAME, 2)
                                             .Caption(GridColumnAccessControllerCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Floor", 9).Caption(GridColumnFloorCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("ElevatorSide", 10)
                                             .Caption(GridColumnElevatorSideCaption)
                                             .RepositoryItem(_elevatorSideRepositoryItem).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 11)
                                             .Caption(GridColumnDescriptionCaption).Width(100));
            // The column exists from the start so that ShowAccessControllerColumn can reveal it,
            // but it is hidden until then.
            gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// Keeps the access controller column grouped at index 1 and hidden after the base rebuilds
        /// columns. If HideAccessControllerColumn has removed the column, ColumnByFieldName finds
        /// nothing and the next lines fail.
        /// </summary>
        public override void ReInitColumns()
        {
            base.ReInitColumns();
            var column = gridView.Columns.ColumnByFieldName(ACCESS_CONTROLLER_COLUMN_FIELD_NAME);
            column.GroupIndex = 1;
            column.Visible = false;
        }

        /// <summary>
        /// Remote command only toggles Enabled, while the two Allowed actions also toggle
        /// visibility. Their popup Tag becomes true for any state except NotVisible. CreateMany and
        /// TestObject are deliberately swallowed so the base never handles them; every other code
        /// falls through to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (int)CommonCommandCodes.OpenObjectRemoteCommand:
                    _toolbarItemRemoteCommand.Enabled = IsEnabled(commandState);
                    _popupMenuItemRemoteCommand.Enabled = IsEnabled(commandState);
                    break;
                case (int)AccessDoorListViewCommandCodes.ShowAllowedCredentialsCommand:
                    _toolbarItemAllowedCredentials.Enabled = IsEnabled(commandState);
                    _toolbarItemAllowedCredentials.Visibility = IsVisible(commandState);
                    _popupMenuItemAllowedCredentials.Enabled = IsEnabled(commandState);
                    _popupMenuItemAllowedCredentials.Visibility = IsVisible(commandState);
                    _popupMenuItemAllowedCredentials.Tag = commandState != CommandState.NotVisible;
                    break;
                case (int)AccessDoorListViewCommandCodes.ShowAllowedUserCommand:
                    _toolbarItemAllowedUsers.Enabled = IsEnabled(commandState);
                    _toolbarItemAllowedUsers.Visibility = IsVisible(commandState);
                    _popupMenuItemAllowedUsers.Enabled = IsEnabled(commandState);
                    _popupMenuItemAllowedUsers.Visibility = IsVisible(commandState);
                    _popupMenuItemAllowedUsers.Tag = commandState != CommandState.NotVisible;
                    break;
                case (int)AccessDoorListViewCommandCodes.CreateMany:
                    break;
                case (int)CommonCommandCodes.TestObject:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var accessDoor = FocusedRow as AccessDoor;
            // A null FocusedRow, or one that is not an AccessDoor such as a group row, yields
            // -7000 instead of an ID.
            return accessDoor != null ? accessDoor.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessDoor))
                throw new ArgumentException(@"Invalid param type", @"data");

            AccessDoor accessDoor = data as AccessDoor;

            // Single throws InvalidOperationException when no door, or more than one, has the same
            // ID; otherwise the matching door is replaced in place at its index.
            _accessDoorCollection[_accessDoorCollection.IndexOf(_accessDoorCollection.Single(
                ap => ap.ID == accessDoor.ID))] = accessDoor as AccessDoor;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessDoor))
                throw new ArgumentException(@"Invalid param type", @"data");

            // The new door is appended, so MoveLast focuses the row just added.
            _accessDoorCollection.Add(data as AccessDoor);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _accessDoorCollection.Remove(FocusedRow as AccessDoor);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessDoor).State = Domain.Core.ObjectState.Removed;
            // The State change is made directly on the item, so the bindings are reset to make the
            // grid re-read the rows and show the removed state. A null FocusedRow throws before
            // this point.
            _accessDoorCollection.ResetBindings();
        }

        /// <summary>
        /// Maps only NotVisible to Never; any other state, including disabled ones, keeps the item
        /// shown.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            return commandState == CommandState.NotVisible ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        /// <summary>
        /// Hides the base property with a typed view; the getter casts, so a handler of another
        /// type throws InvalidCastException, while null passes through and makes the On* forwarders
        /// do nothing.
        /// </summary>
        public new IAccessDoorListViewEvents EventsHandler
        {
            get { return (IAccessDoorListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessDoor[] accessDoors)
        {
            // ToList copies the array into a new list, so later edits to the collection do not
            // touch the caller's array; a null array throws ArgumentNullException.
            _accessDoorCollection = new AccessDoorCollection(accessDoors.ToList());
            DataSource = _accessDoorCollection;
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
        }

        public void FillAutoRelockValues(List<ListItem> autoRelockValues)
        {
            // no implementation
        }

        /// <summary>
        /// Replaces the editor items, so repeated calls do not add duplicates. Each value is
        /// converted with ConversionHelper.AsByteValue, and a cell shows an item's Name only when
        /// its value equals that converted value; image index -1 means no image.
        /// </summary>
        public void FillElevatorSideValues(List<ListItem> elevatorSideValues)
        {
            _elevatorSideRepositoryItem.Items.Clear();
            _elevatorSideRepositoryItem.Items.AddRange(elevatorSideValues
                .ConvertAll(item =>
                                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                                                      item.Name, ConversionHelper.AsByteValue(item.Value), -1))
            );
        }
        
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            // no implementation
        }

        /// <summary>
        /// Group index 0 makes the access controller the outermost grouping while shown. The Any
        /// check makes this a no-op once the column has been removed.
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
        /// Removes the column from the grid instead of hiding it, so ShowAccessControllerColumn
        /// cannot bring it back afterwards.
        /// </summary>
        public void HideAccessControllerColumn()
        {
            if (gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                var columnToRemove = gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME];
                gridView.Columns.Remove(columnToRemove);
            }
        }

        public void EnableShowAllowedUserAndCredentialsOption(bool enable)
        {
            // no implementation
        }

        /// <summary>
        /// Each door goes through UpdateSelectedRow, so one door with no unique ID match throws
        /// partway, leaving earlier doors already replaced.
        /// </summary>
        public void UpdateSelectedRows(List<AccessDoor> accessDoors)
        {
            accessDoors.ForEach(UpdateSelectedRow);
        }

        public List<AccessDoor> GetSelectedValidDataRows()
        {
            // Selected row handles are filtered by IsRowValid before GetRow, and OfType drops any
            // null or non-AccessDoor result, so only real door rows come back.
            return gridView.GetSelectedRows().Where(IsRowValid).Select(gridView.GetRow).OfType<AccessDoor>().ToList();
        }

        /// <summary>
        /// A handle counts only if it is not a group row, is a valid handle and is a data row; this
        /// excludes group headers and the auto filter row.
        /// </summary>
        private bool IsRowValid(int rowHandle)
        {
            return !gridView.IsGroupRow(rowHandle) && gridView.IsValidRowHandle(rowHandle) &&
                gridView.IsDataRow(rowHandle);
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

        public void OnShowAllowedGroupsCommand()
        {
            // no implementation
        }

        public void OnShowAllowedCredentialsCommand()
        {
            EventsHandler?.OnShowAllowedCredentialsCommand();
        }

        public void OnShowModalEntryCreateWizardViewCommand()
        {
        }

        public void OnEditManyCommand()
        {
            EventsHandler?.OnEditManyCommand();
        }

        public string GridColumnDoorAutoRelockCaption { get; set; }
        public string GridColumnDoorPulseTimeCaption { get; set; }
        public string GridColumnScheduleCaption { get; set; }
        public string GridColumnDoorExtendedPulseTimeCaption { get; set; }
        public string GridColumnDoorUnlockDelayTimeCaption { get; set; }
        public string GridColumnDoorOpenTooLongTimeCaption { get; set; }
        public string GridColumnAccessControllerCaption { get; set; }
        public string GridColumnFloorCaption { get; set; }
        public string GridColumnElevatorSideCaption { get; set; }
        public string GridColumnLcdMessageCaption { get; set; }
        public string GridColumnKeypadShortcutCaption { get; set; }
        public string GridColumnEntryPointCaption { get; set; }
        public string GridColumnExitPointCaption { get; set; }
        public string ObjectNotAccessibleFromOrganizationText { get; set; }
        public string NoneText { get; set; }

        /// <summary>
        /// Write-only: one value captions both the popup item and the toolbar button, keeping the
        /// two entry points in step.
        /// </summary>
        public string ButtonExecuteRemoteCommandText
        {
            set { _popupMenuItemRemoteCommand.Caption = _toolbarItemRemoteCommand.Caption = value; }
        }

        public string AllowedUsersBtnCaption
        {
            set { _popupMenuItemAllowedUsers.Caption = _toolbarItemAllowedUsers.Caption = value; }
        }

        public string AllowedGroupsBtnCaption { get; set; }

        public string AllowedCredentialsBtnCaption
        {
            set { _popupMenuItemAllowedCredentials.Caption = _toolbarItemAllowedCredentials.Caption= value; }
        }

        public string EntryCreatorBtnCaption { get; set; }
        public string BulkEditBtnCaption { get; set; }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base release its own resources.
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
        /// Configures the inherited popup menu, split container, grid, tooltip and error label
        /// between BeginInit/EndInit and SuspendLayout/ResumeLayout pairs, so the property changes
        /// apply as one batch rather than triggering a layout after each one.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KoneAccessDoorListView));
            RepositoryItemImageComboBox repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            SuspendLayout();
            // 
            // ListControlToolbar
            // 
            controlIdExtender.SetControlId(ListControlToolbar, null);
            // 
            // notificationColumn
            // 
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.AllowFocus = false;
            notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowMove = false;
            notificationColumn.OptionsColumn.AllowShowHide = false;
            notificationColumn.OptionsColumn.AllowSize = false;
            notificationColumn.OptionsColumn.FixedWidth = true;
            notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.ReadOnly = true;
            notificationColumn.OptionsColumn.ShowCaption = false;
            notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            notificationColumn.OptionsFilter.AllowAutoFilter = false;
            notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // splitContainerControl1
            // 
            controlIdExtender.SetControlId(splitContainerControl1, null);
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Size = new Size(743, 400);
            // 
            // gridView
            // 
            gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            controlIdExtender.SetControlId(gridControl, null);
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemImageComboBox1 });
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", (byte)4, 3)
            });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList;
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = Color.White;
            toolTipController.Appearance.BackColor2 = Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            // 
            // KoneAccessDoorListView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "KoneAccessDoorListView";
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((ISupportInitialize)gridControl).EndInit();
            ResumeLayout(false);
        }
    }
}
