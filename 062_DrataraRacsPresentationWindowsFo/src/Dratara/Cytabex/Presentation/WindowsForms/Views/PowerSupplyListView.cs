/*
 * Shows power supplies in a DevExpress grid built on a shared ListView base. FillControls wraps
 * the given array in a PowerSupplyCollection and binds it as the DataSource, and the update, add,
 * remove and deleted-state methods then change that same collection to change the grid. The
 * constructor creates a toolbar button and a popup item for remote command and for battery
 * voltage, while OnViewLoaded attaches their click handlers, which forward to EventsHandler.
 * SetCommandState sets those items' visibility and enabled state per command code, and rows with
 * no device object are shaded gray unless they are selected.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Cytabex.Application.Services.Colors;
using Dratara.Cytabex.Application.Views.StandardView;
using Dratara.Cytabex.Domain.MainModule.Collections;
using Dratara.Cytabex.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using PowerSupply = Dratara.Racs.Domain.MainModule.Entities.PowerSupply;
using PowerSupplyCollection = Dratara.Racs.Domain.MainModule.Collections.PowerSupplyCollection;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PowerSupplyListView : ListView, IPowerSupplyListView
    {
        /// <summary>
        /// Field name of the access controller column; InitGridColumns hides it and
        /// ShowAccessControllerColumn reveals it again.
        /// </summary>
        private const string ACCESS_CONTROLLER_COLUMN_FIELD_NAME = "AccessControllerName";

        /// <summary>
        /// Null until FillControls runs, so the row-editing overrides below need FillControls to
        /// have been called first.
        /// </summary>
        private PowerSupplyCollection _powerSupplyCollection;
        private BarButtonItem _toolbarItemRemoteCommand;
        private BarButtonItem _toolbarItemShowBatteryVoltage;
        private BarItem _popupMenuItemRemoteCommand;
        private BarItem _popupMenuItemShowBatteryVoltage;
        

        /// <summary>
        /// These captions are read when InitGridColumns builds the columns.
        /// </summary>
        public string GridColumnAccessControllerCaption { get; set; }
        public string GridColumnDeviceObjectCaption { get; set; }

        public IPowerSupplyListViewEvents EventsHandler
        {
            get { return (IPowerSupplyListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public string ButtonExecuteRemoteCommandText
        {
            // The chained assignment gives the toolbar button and the popup item the same text;
            // both items exist once the constructor has run.
            set => _toolbarItemRemoteCommand.Caption = _popupMenuItemRemoteCommand.Caption = value;
        }

        public string ButtonShowBatteryVoltageText
        {
            set => _toolbarItemShowBatteryVoltage.Caption = _popupMenuItemShowBatteryVoltage.Caption = value;
        }


        public PowerSupplyListView()
        {
            InitializeComponent();

            CreateAdditionalCommandItems();
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        /// <summary>
        /// Rows whose DeviceObjectID has no value get a gray background, except selected ones,
        /// whose back color is set to transparent instead.
        /// </summary>
        private void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = gridView.GetRow(e.RowHandle) as PowerSupply;

            // Rows that are not PowerSupply, or that have a device object, keep the default
            // appearance.
            if (row == null || row.DeviceObjectID.HasValue)
            {
                return;
            }

            e.Appearance.BackColor = CytabexSystemColors.GetFor(MiscColors.MiscGrayD3D3D3);

            if (gridView.GetSelectedRows().Contains(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// Each command gets a toolbar button and a popup item with the same caption and image.
        /// </summary>
        private void CreateAdditionalCommandItems()
        {
            _toolbarItemRemoteCommand = ListControlToolbar.AddBarButton("_toolbarItemRemoteCommand", "Remote command", 4);
            _toolbarItemRemoteCommand.SetSvgImage(CytabexSystemObjectCodes.CommandRemoteCommand);
            _popupMenuItemRemoteCommand = AddBarItemToPopUpMenu("_popupMenuItemRemoteCommand", "Remote command", 4);
            _popupMenuItemRemoteCommand.SetSvgImage(CytabexSystemObjectCodes.CommandRemoteCommand);

            _toolbarItemShowBatteryVoltage = ListControlToolbar.AddBarButton("_toolbarItemShowBatteryVoltage", "Battery Voltage", 5);
            _toolbarItemShowBatteryVoltage.SetSvgImage("power_supply_read_voltage");
            _popupMenuItemShowBatteryVoltage = AddBarItemToPopUpMenu("_popupMenuItemShowBatteryVoltage", "Battery Voltage", 5);
            _popupMenuItemShowBatteryVoltage.SetSvgImage("power_supply_read_voltage");
        }

        /// <summary>
        /// Handlers are attached only here, after the base load, so clicks before the view loads do
        /// nothing; the toolbar and popup items of one command share one handler.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            _toolbarItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
            _popupMenuItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
            _toolbarItemShowBatteryVoltage.ItemClick += BtnShowBatteryVoltageItemClick;
            _popupMenuItemShowBatteryVoltage.ItemClick += BtnShowBatteryVoltageItemClick;
        }

        private void BtnRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnExecuteRemoteCommand();
        }

        private void BtnShowBatteryVoltageItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowBatteryVoltage();
        }

        protected override void InitGridColumns()
        {
            // The ID column is given no caption, unlike the others.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(ACCESS_CONTROLLER_COLUMN_FIELD_NAME, 2, false, 0, "")
                .Caption(GridColumnAccessControllerCaption)
                .Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3, false, 0, "")
                .Caption(GridColumnNameCaption)
                .Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceObjectName", 4, false, 0, "")
                .Caption(GridColumnDeviceObjectCaption)
                .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 5, false, 0, "")
                .Caption(GridColumnDescriptionCaption)
                .Width(400));
            // Hidden by default; it is still created so ShowAccessControllerColumn can show it and
            // group by it.
            gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        protected override void OnEmptyRowSelected()
        {
        }

        /// <summary>
        /// Test always hides the remote command items, whatever the state; Add is ignored, so the
        /// base never handles it; other codes go to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)CommandCodes.Test:
                    _toolbarItemRemoteCommand.Visibility = BarItemVisibility.Never;
                    _popupMenuItemRemoteCommand.Visibility = BarItemVisibility.Never;
                    break;
                case (short)CommandCodes.PowerSupplyReadVoltage:
                    // IsVisible is the override below, so only a Hidden state hides the voltage
                    // items; the enabled flag is set separately.
                    _toolbarItemShowBatteryVoltage.Visibility = IsVisible(commandState);
                    _toolbarItemShowBatteryVoltage.Enabled = IsEnabled(commandState);
                    _popupMenuItemShowBatteryVoltage.Visibility = IsVisible(commandState);
                    _popupMenuItemShowBatteryVoltage.Enabled = IsEnabled(commandState);
                    break;
                case (short)CommandCodes.Add:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Falls back to PowerSupply.INVALID_ID when no row is focused or the focused row is
            // not a PowerSupply.
            return (FocusedRow as PowerSupply)?.ID ?? PowerSupply.INVALID_ID;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this check and throws.
            if (!(data is PowerSupply))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var powerSupply = data as PowerSupply;
            // Single throws unless exactly one item has the same ID; e.g. with IDs 3, 7, 9 and an
            // incoming ID 7, index 1 is replaced by the new object.
            _powerSupplyCollection[_powerSupplyCollection.IndexOf(_powerSupplyCollection.Single(e => e.ID == powerSupply.ID))] = powerSupply;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is PowerSupply))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            // MoveLast focuses the last row after the new item is appended to the collection.
            _powerSupplyCollection.Add(data as PowerSupply);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If no PowerSupply row is focused, null is passed to Remove.
            _powerSupplyCollection.Remove(FocusedRow as PowerSupply);
        }


        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as PowerSupply).State = (byte)AvailableLiteralCodes.ServerObjectsStatesDeleted;
            // The state is changed on the item itself, so ResetBindings is called on the
            // collection after it.
            _powerSupplyCollection.ResetBindings();
        }

        /// <summary>
        /// Only Hidden maps to Never; every other state, including disabled ones, leaves the item
        /// shown.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState == CommandState.Hidden)
            {
                return BarItemVisibility.Never;
            }
            else
            {
                return BarItemVisibility.Always;
            }
        }


        public void FillControls(PowerSupply[] powerSupplys)
        {
            // A fresh collection replaces any earlier one, so rows changed through the methods
            // above are replaced by the new array.
            _powerSupplyCollection = new PowerSupplyCollection(powerSupplys.ToList());
            DataSource = _powerSupplyCollection;
        }

        public void ShowAccessControllerColumn()
        {
            // The column lookup is only done when a column with this field name exists, i.e. after
            // InitGridColumns has added it.
            if (gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                // Group index 0 makes the access controller the first grouping level of the grid.
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        /// <summary>
        /// Overrides the base handler with an empty body, so this view adds no custom cell drawing.
        /// </summary>
        protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        public void OnTestCommand()
        {
            // With no handler set, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnExecuteRemoteCommand()
        {
            EventsHandler?.OnExecuteRemoteCommand();
        }

        public void OnShowBatteryVoltage()
        {
            EventsHandler?.OnShowBatteryVoltage();
        }

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, then the base cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
