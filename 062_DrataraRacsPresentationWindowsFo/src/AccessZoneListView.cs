/*
 * Shows access zones in an editable grid whose rows come from an AccessZoneCollection, and turns
 * toolbar and context-menu clicks into calls on the IAccessZoneListViewEvents handler. The
 * constructor builds the designer components first, then the two extra commands and the three
 * lookup editors; InitGridColumns later attaches those editors to the occupancy and keypad
 * columns. The presenter feeds data through the Fill methods, and the Update, Add and Remove
 * overrides change the bound collection in place. The access controller column can be grouped on
 * or removed, and `_isAccessControllerHidden` keeps that choice across ReInitColumns calls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using static Dratara.Presentation.Utils.Helpers.PopupMenuHelper;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessZoneListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAccessZoneListView
    {
        /// <summary>
        /// Field name of the access controller column; creation, grouping, hiding and removal all
        /// look the column up by this one string.
        /// </summary>
        protected const string ACCESS_CONTROLLER_COLUMN_FIELD_NAME = "AccessControllerName";

        private AccessZoneCollection _accessZoneCollection;
        /// <summary>
        /// Filled by FillPassbackModes; it is created inside InitGridColumns, so it is null until
        /// the grid columns have been built.
        /// </summary>
        protected RepositoryItemImageComboBox PassbackModeRepositoryItem;
        private BarButtonItem _toolbarItemRemoteCommand;
        private BarItem _popupMenuItemRemoteCommand;
        protected BarButtonItem _toolbarItemShowOccupancy;
        protected BarItem _popupMenuItemShowOccupancy;
        private RepositoryItemLookUpEdit _keypadShortcutRepositoryItem;
        /// <summary>
        /// Shared by both the upper and lower occupancy limit columns, so one
        /// FillOccupancyLimitsValues call feeds both editors.
        /// </summary>
        private RepositoryItemLookUpEdit _occupancyLimitsItem;
        private RepositoryItemLookUpEdit _occupancyLimitsInPrealarmItem;

        protected GridColumn LcdMessageGridColumn;
        protected GridColumn KeypadShortcutGridColumn;
        protected GridColumn OccupancyUpperLimitColumn;
        protected GridColumn OccupancyLowerLimitColumn;
        protected GridColumn OccupancyUpperLimitInPrealarmColumn;
        protected GridColumn OccupancyLowerLimitInPrealarmColumn;

        /// <summary>
        /// Set once HideAccessControllerColumn runs and never cleared here, so every later
        /// ReInitColumns removes the column again.
        /// </summary>
        private bool _isAccessControllerHidden;

        public AccessZoneListView()
        {
            // InitializeComponent must run first because CreateShowOccupancyCommand adds its popup
            // item to popupMenuGridGroup through barManagerAz, and both are created there.
            InitializeComponent();
            CreateRemoteCommandItem();
            CreateShowOccupancyCommand();
            // These lookup editors are attached to columns in InitGridColumns, so they need to
            // exist before the columns are built; their lists arrive later through the Fill
            // methods.
            InitializeKeypadShortcutRepositoryItem();
            InitializeOccupancyLimitsRepositoryItem();
            InitializeOccupancyLimitsInPrealarmRepositoryItem();
        }

        private void InitializeKeypadShortcutRepositoryItem()
        {
            _keypadShortcutRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", LookUpEditImmediatePopup.Toggle);
            _keypadShortcutRepositoryItem.ShowHeader = false;
            _keypadShortcutRepositoryItem.PopupSizeable = false;
            // PopulateColumns followed by Clear leaves only the single "Name" column, so the
            // drop-down lists display names without a header row and the "Value" field stays
            // hidden.
            _keypadShortcutRepositoryItem.PopulateColumns();
            _keypadShortcutRepositoryItem.Columns.Clear();
            _keypadShortcutRepositoryItem.Columns.Add(new LookUpColumnInfo("Name"));
        }

        private void InitializeOccupancyLimitsRepositoryItem()
        {
            _occupancyLimitsItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", LookUpEditImmediatePopup.Toggle);
            _occupancyLimitsItem.ShowHeader = false;
            _occupancyLimitsItem.PopupSizeable = false;
            _occupancyLimitsItem.PopulateColumns();
            _occupancyLimitsItem.Columns.Clear();
            _occupancyLimitsItem.Columns.Add(new LookUpColumnInfo("Name"));
        }

        private void InitializeOccupancyLimitsInPrealarmRepositoryItem()
        {
            _occupancyLimitsInPrealarmItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", LookUpEditImmediatePopup.Toggle);
            _occupancyLimitsInPrealarmItem.ShowHeader = false;
            _occupancyLimitsInPrealarmItem.PopupSizeable = false;
            _occupancyLimitsInPrealarmItem.PopulateColumns();
            _occupancyLimitsInPrealarmItem.Columns.Clear();
            _occupancyLimitsInPrealarmItem.Columns.Add(new LookUpColumnInfo("Name"));
        }

        private void CreateRemoteCommandItem()
        {
            _toolbarItemRemoteCommand = ListControlToolbar.AddBarButton("_toolbarItemRemoteCommand", "Remote command", 4, null);

            _toolbarItemRemoteCommand.SetSvgImage(RacsSystemObjectCodes.CommonResetCommand);
            // The remote command gets a toolbar button and a context-menu item with the same icon;
            // their click handlers are attached only in OnViewLoaded.
            _popupMenuItemRemoteCommand = AddBarItemToPopUpMenu("_popupMenuItemRemoteCommand", "Remote command", 4, null, true);
            _popupMenuItemRemoteCommand.SetSvgImage(RacsSystemObjectCodes.CommonResetCommand);
        }

        private void CreateShowOccupancyCommand()
        {
            _toolbarItemShowOccupancy = ListControlToolbar.AddBarButton("_toolbarItemShowOccupancy", "Show Occupancy", 5, null);
            BarItemImageSetterExtension.SetSvgImage(_toolbarItemShowOccupancy, "access_zone_occupancy");
            _toolbarItemShowOccupancy.ItemClick += BtnShowOccupancyItemClick;

            // This item goes on the group-row popup menu rather than the standard row popup, so
            // Show Occupancy is offered when right-clicking a group row.
            _popupMenuItemShowOccupancy = popupMenuGridGroup.AddBarItem(barManagerAz, "_popupMenuItemShowOccupancy", "ShowOccupancy", 0);
            BarItemImageSetterExtension.SetSvgImage(_popupMenuItemShowOccupancy, "access_zone_occupancy");
            _popupMenuItemShowOccupancy.ItemClick += BtnShowOccupancyItemClick;
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            // Attached after the base load, so clicks on the remote command items before the view
            // is loaded do nothing; Show Occupancy is wired at creation instead.
            _toolbarItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
            _popupMenuItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
        }

        private void BtnShowOccupancyItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowOccupancyCommand();
        }

        private void BtnRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnExecuteRemoteCommand();
        }

        protected override void InitGridColumns()
        {
            // Several columns below wrap their header text, so the header panel is given extra
            // height.
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("ID", 1)
                .Width(50));

            AddColumnToGrid(GridControlHelper
                .CreateColumn(ACCESS_CONTROLLER_COLUMN_FIELD_NAME, 2)
                .Caption(GridColumnAccessControllerCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Name", 3)
                .Caption(GridColumnNameCaption)
                .Width(100));

            LcdMessageGridColumn = GridControlHelper
                .CreateColumn("LcdMessage", 4)
                .Width(100)
                .Caption(GridColumnLcdMessageCaption);

            AddColumnToGrid(LcdMessageGridColumn);

            KeypadShortcutGridColumn = GridControlHelper
                .CreateColumn("KeypadShortcut", 5)
                .Caption(GridColumnKeypadShortcutCaption)
                .Width(50)
                .RepositoryItem(_keypadShortcutRepositoryItem);

            AddColumnToGrid(KeypadShortcutGridColumn);

            OccupancyUpperLimitColumn = GridControlHelper
                .CreateColumn("OccupancyUpperLimit", 6)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Caption(GridColumnOccupancyUpperLimitCaption)
                .Width(50)
                .RepositoryItem(_occupancyLimitsItem);

            AddColumnToGrid(OccupancyUpperLimitColumn);

            OccupancyLowerLimitColumn = GridControlHelper
                .CreateColumn("OccupancyLowerLimit", 7)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Caption(GridColumnOccupancyLowerLimitCaption)
                .Width(50)
                .RepositoryItem(_occupancyLimitsItem);

            AddColumnToGrid(OccupancyLowerLimitColumn);

            OccupancyUpperLimitInPrealarmColumn = GridControlHelper
                .CreateColumn("OccupancyUpperLimitInPrealarm", 8)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Caption(GridColumnOccupancyUpperLimitInPrealarmCaption)
                .Width(50)
                .RepositoryItem(_occupancyLimitsInPrealarmItem);

            AddColumnToGrid(OccupancyUpperLimitInPrealarmColumn);

            OccupancyLowerLimitInPrealarmColumn = GridControlHelper
                .CreateColumn("OccupancyLowerLimitInPrealarm", 8)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Caption(GridColumnOccupancyLowerLimitInPrealarmCaption)
                .Width(50)
                .RepositoryItem(_occupancyLimitsInPrealarmItem);

            AddColumnToGrid(OccupancyLowerLimitInPrealarmColumn);

            PassbackModeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper
                .CreateColumn("PassbackMode", 10)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Caption(GridColumnPassbackModeCaption)
                .Width(75)
                .RepositoryItem(PassbackModeRepositoryItem)
            );

            AddColumnToGrid(GridControlHelper
                .CreateColumn("PassbackTimeout", 11)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Caption(GridColumnPassbackTimetoutCaption)
                .Width(75));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("NeighbourhoodEntryCheck", 12)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(75)
                .Caption(GridColumnNeighbourhoodEntryCheckCaption));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("NeighbourhoodExitCheck", 13)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(75)
                .Caption(GridColumnNeighbourhoodExitCheckCaption));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Description", 14)
                .Caption(GridColumnDescriptionCaption)
                .Width(200));

            // The access controller column is built but starts hidden; ShowAccessControllerColumn
            // later makes it visible and groups by it.
            gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// Rebuilds the columns and then applies the access controller choice. If the column was
        /// hidden, HideAccessControllerColumn removes it, and ShowAccessControllerColumn then
        /// returns early because the column no longer exists. Otherwise the column is grouped at
        /// index 0 and shown.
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

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Updated only while the toolbar button is still visible. After an Invisible state
                // sets it to Never, later states for this command are skipped, so it stays hidden.
                // The Tag records whether the popup item is meant to be shown.
                case (int)AccessZoneCommandCodes.ExecuteRemoteCommand:
                    if (_toolbarItemRemoteCommand.Visibility == BarItemVisibility.Always)
                    {
                        _toolbarItemRemoteCommand.Enabled = IsEnabled(commandState);
                        _toolbarItemRemoteCommand.Visibility = IsVisible(commandState);
                        _popupMenuItemRemoteCommand.Enabled = IsEnabled(commandState);
                        _popupMenuItemRemoteCommand.Visibility = IsVisible(commandState);
                        _popupMenuItemRemoteCommand.Tag = commandState != CommandState.Invisible;
                    }
                    break;
                case (int)AccessZoneCommandCodes.ShowOccupancy:
                    _toolbarItemShowOccupancy.Enabled = IsEnabled(commandState);
                    _toolbarItemShowOccupancy.Visibility = IsVisible(commandState);
                    _popupMenuItemShowOccupancy.Enabled = IsEnabled(commandState);
                    _popupMenuItemShowOccupancy.Visibility = IsVisible(commandState);
                    break;
                // Command code 1 is swallowed here and never reaches the base implementation.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // When no row is focused, or the focused row is not an AccessZone, the fixed value
            // -7000 is returned instead of an ID.
            return (FocusedRow as AccessZone)?.ID ?? -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessZone))
                throw new System.ArgumentException("Invalid param type", nameof(data));

            var dataContent = data as AccessZone;

            // Single throws if no row or more than one row has the incoming ID; the matching item
            // is replaced at its own index, so the row keeps its position in the grid.
            _accessZoneCollection[_accessZoneCollection.IndexOf(_accessZoneCollection.Single(ap => ap.ID == dataContent.ID))] = dataContent;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessZone))
                throw new System.ArgumentException("Invalid param type", nameof(data));

            // The new zone is appended at the end of the collection, which is why MoveLast follows
            // to bring the focus onto it.
            _accessZoneCollection.Add(data as AccessZone);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _accessZoneCollection.Remove(FocusedRow as AccessZone);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessZone).State = (byte)EntityState.Deleted;
            // The focused entity is marked Deleted in place, and the collection's bindings are
            // reset so the grid rereads it and shows the new state.
            _accessZoneCollection.ResetBindings();
        }

        protected override void GridViewRowClick(object sender, RowClickEventArgs eventArgs)
        {
            ShowContextMenuOnGroupRow(eventArgs);
        }

        /// <summary>
        /// Opens the group popup menu only when all three checks pass: view info is available, the
        /// clicked row is a group row, and the right mouse button was used. Group rows exist once
        /// ShowAccessControllerColumn groups by the controller column.
        /// </summary>
        private void ShowContextMenuOnGroupRow(RowClickEventArgs eventArgs)
        {
            var viewInfo = gridView.GetViewInfo() as GridViewInfo;

            if (viewInfo == null)
                return;

            GridRowInfo groupRow = viewInfo.GetGridRowInfo(eventArgs.RowHandle);

            if (!groupRow.IsGroupRow)
                return;

            if (eventArgs.Button != MouseButtons.Right)
                return;

            // The click location is relative to the grid, so it is converted to screen coordinates
            // before the popup is placed.
            popupMenuGridGroup.ShowPopup(gridControl.PointToScreen(eventArgs.Location));
        }

        /// <summary>
        /// Maps only Invisible to Never; Disabled and every other state keep the item visible, and
        /// IsEnabled controls whether it can be clicked.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState == CommandState.Invisible)
            {
                return BarItemVisibility.Never;
            }
            else
            {
                return BarItemVisibility.Always;
            }
        }

        #region Implementation of IAccessZoneListView

        public IAccessZoneListViewEvents EventsHandler
        {
            // The base stores the handler with a more general type; the cast throws if a handler
            // of another type was assigned through the base.
            get { return (IAccessZoneListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessZone[] accessZones)
        {
            // Wraps the array in a fresh collection and rebinds the grid to it, so rows from
            // earlier edits are dropped; a null array makes ToList throw.
            _accessZoneCollection = new AccessZoneCollection(accessZones.ToList());
            DataSource = _accessZoneCollection;
        }

        public void FillPassbackModes(IList<ListItem> passbackModes)
        {
            // Cleared first so repeated calls replace the list instead of adding duplicates.
            PassbackModeRepositoryItem.Items.Clear();
            foreach (var passbackMode in passbackModes)
                PassbackModeRepositoryItem.Items.Add(new ImageComboBoxItem(passbackMode.Name, byte.Parse(passbackMode.Value), -1));
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            // The editor shows each item's Name and stores its Value in the cell, following the
            // field names given in InitializeKeypadShortcutRepositoryItem.
            _keypadShortcutRepositoryItem.DataSource = keypadShorcutValues;
        }

        public void FillOccupancyLimitsValues(List<ParameterValue> occupancyLimits)
        {
            _occupancyLimitsItem.DataSource = occupancyLimits;
        }

        public void FillOccupancyLimitsInPrealarmValues(List<ParameterValue> occupancyLimitsInPrealarm)
        {
            _occupancyLimitsInPrealarmItem.DataSource = occupancyLimitsInPrealarm;
        }

        public void ShowAccessControllerColumn()
        {
            if (!gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            // GroupIndex 0 makes the access controller the first grouping level, which produces
            // the group rows that ShowContextMenuOnGroupRow reacts to.
            gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
            gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
        }

        public void HideAccessControllerColumn()
        {
            // The flag is set before removal so ReInitColumns can repeat the removal after the
            // columns are rebuilt.
            _isAccessControllerHidden = true;
            HideAccessControllerColumnProc();
        }

        public void HideAccessControllerColumnProc()
        {
            if (!gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            // The column is removed from the view rather than hidden, so
            // ShowAccessControllerColumn cannot bring it back until the columns are rebuilt.
            gridView.Columns.Remove(gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME]);
        }

        public void OnTestCommand()
        {
            // The null-conditional call makes every command forward a no-op while no handler is
            // attached.
            EventsHandler?.OnTestCommand();
        }

        public void OnExecuteRemoteCommand()
        {
            EventsHandler?.OnExecuteRemoteCommand();
        }

        public void OnShowOccupancyCommand()
        {
            EventsHandler?.OnShowOccupancyCommand();
        }

        public string GridColumnAccessControllerCaption { get; set; }
        public string GridColumnOccupancyCountEnableCaption { get; set; }
        public string GridColumnOccupancyUpperLimitCaption { get; set; }
        public string GridColumnOccupancyLowerLimitCaption { get; set; }
        public string GridColumnOccupancyUpperLimitInPrealarmCaption { get; set; }
        public string GridColumnOccupancyLowerLimitInPrealarmCaption { get; set; }
        public string GridColumnPassbackModeCaption { get; set; }
        public string GridColumnPassbackTimetoutCaption { get; set; }
        public string GridColumnTrueAntiPassbackCaption { get; set; }
        public string GridColumnNeighbourhoodEntryCheckCaption { get; set; }
        public string GridColumnNeighbourhoodExitCheckCaption { get; set; }
        public string GridColumnLcdMessageCaption { get; set; }
        public string GridColumnKeypadShortcutCaption { get; set; }

        public string ButtonExecuteRemoteCommandText
        {
            // The chained assignment gives the toolbar button and the popup item the same caption.
            set { _toolbarItemRemoteCommand.Caption = _popupMenuItemRemoteCommand.Caption = value; }
        }

        public string ButtonShowOccupancyCommandText
        {
            set { _toolbarItemShowOccupancy.Caption = _popupMenuItemShowOccupancy.Caption = value; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container owns popupMenuGridGroup and barManagerAz, so disposing it
            // releases them too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the group popup menu and its own bar manager with four zero-sized dock controls,
        /// and adjusts controls declared in the base view. The SetChildIndex calls fix the z-order
        /// so the split container ends up at the front.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.popupMenuGridGroup = new PopupMenu(this.components);
            this.barManagerAz = new BarManager(this.components);
            this.barDockControl1 = new BarDockControl();
            this.barDockControl2 = new BarDockControl();
            this.barDockControl3 = new BarDockControl();
            this.barDockControl4 = new BarDockControl();
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.popupMenuGridGroup)).BeginInit();
            ((ISupportInitialize)(this.barManagerAz)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Location = new Point(0, 20);
            this.splitContainerControl1.Size = new Size(743, 380);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = Color.White;
            this.toolTipController.Appearance.BackColor2 = Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            // 
            // popupMenuGridGroup
            // 
            this.popupMenuGridGroup.Manager = this.barManagerAz;
            this.popupMenuGridGroup.MenuCaption = "Menu";
            this.popupMenuGridGroup.Name = "popupMenuGridGroup";
            this.popupMenuGridGroup.ShowCaption = true;
            // 
            // barManagerAz
            // 
            this.barManagerAz.DockControls.Add(this.barDockControl1);
            this.barManagerAz.DockControls.Add(this.barDockControl2);
            this.barManagerAz.DockControls.Add(this.barDockControl3);
            this.barManagerAz.DockControls.Add(this.barDockControl4);
            this.barManagerAz.Form = this;
            this.barManagerAz.MaxItemId = 0;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControl1, null);
            this.barDockControl1.Dock = DockStyle.Top;
            this.barDockControl1.Location = new Point(0, 0);
            this.barDockControl1.Manager = this.barManagerAz;
            this.barDockControl1.Size = new Size(743, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControl2, null);
            this.barDockControl2.Dock = DockStyle.Bottom;
            this.barDockControl2.Location = new Point(0, 400);
            this.barDockControl2.Manager = this.barManagerAz;
            this.barDockControl2.Size = new Size(743, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControl3, null);
            this.barDockControl3.Dock = DockStyle.Left;
            this.barDockControl3.Location = new Point(0, 0);
            this.barDockControl3.Manager = this.barManagerAz;
            this.barDockControl3.Size = new Size(0, 400);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControl4, null);
            this.barDockControl4.Dock = DockStyle.Right;
            this.barDockControl4.Location = new Point(743, 0);
            this.barDockControl4.Manager = this.barManagerAz;
            this.barDockControl4.Size = new Size(0, 400);
            // 
            // AccessZoneListView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "AccessZoneListView";
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.popupMenuGridGroup)).EndInit();
            ((ISupportInitialize)(this.barManagerAz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components;
        /// <summary>
        /// Receives the Show Occupancy item and is opened for right-clicks on group rows.
        /// </summary>
        private PopupMenu popupMenuGridGroup;
        /// <summary>
        /// Separate from the base view's bar manager; it owns popupMenuGridGroup and is attached to
        /// this control through its Form property.
        /// </summary>
        private BarManager barManagerAz;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
    }
}
