/*
 * Lists devices in a grid and adds an initialize-device command to both the toolbar and the popup
 * menu. FillControls wraps the device array in a DeviceCollection and binds it as the grid data
 * source. The row methods then edit that same collection, so FillControls must run before any of
 * them. SetCommandState pushes command state in from outside: it enables or shows the initialize
 * items and some toolbar buttons, and hands other codes to the base list view. User actions go the
 * other way, from menu clicks and the command methods to the EventsHandler, and do nothing while
 * it is null. Rows whose notification value equals DeviceState.DeviceObjectNotExistOnPhysicalSide
 * get a status image and a red, italic, struck-through style.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.StandardView.ListParams;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.Common.Enums;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Dto;
using SysDevice = Dratara.Racs.Domain.MainModule.Entities.Device;
using Device = Dratara.Racs.Domain.MainModule.Entities.Device;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class RacsNetDeviceListView
        : ListView, 
        IRacsNetDeviceListView
    {
        #region Fields

        /// <summary>
        /// Set by FillControls and bound as the grid's data source. Updates, adds and removals
        /// change this collection, and the grid shows them through the binding.
        /// </summary>
        private DeviceCollection _deviceCollection;
        /// <summary>
        /// The toolbar item and the popup item below share one click handler and are always
        /// enabled, shown and captioned together.
        /// </summary>
        private BarItem _initVirtualControllerToolbarItem;
        private BarItem _initVirtualControllerPopupMenuItem;
        private IContainer components;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent runs first so the designer settings are in place before the menu
        /// items are added.
        /// </summary>
        public RacsNetDeviceListView()
        {
            InitializeComponent();
            InitToolbarMenu();
            InitPopupMenu();
        }

        #endregion

        #region Private Methods

        private void InitToolbarMenu()
        {
            // ButtonInitializeDeviceText has no initializer, so it is still null here.
            // OnViewLoaded sets the caption again later.
            _initVirtualControllerToolbarItem = ListControlToolbar.AddBarButton("initializeDeviceToolbarItem", ButtonInitializeDeviceText, 
                4, Resources.controller_discovery_16x16, 
                true, BarItemLinkAlignment.Default);

            _initVirtualControllerToolbarItem.ItemClick += OnInitializeDeviceItemClick;
        }

        private void InitPopupMenu()
        {
            _initVirtualControllerPopupMenuItem = AddBarItemToPopUpMenu("initializeDevicePopupMenuItem", ButtonInitializeDeviceText, 
                4, Resources.controller_discovery_16x16, true);

            _initVirtualControllerPopupMenuItem.ItemClick += OnInitializeDeviceItemClick;
        }

        private void OnInitializeDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            OnInitializeDeviceCommand();
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            // Captions are reassigned here because the localized text may have been set only after
            // construction.
            _initVirtualControllerToolbarItem.Caption = ButtonInitializeDeviceText;
            _initVirtualControllerPopupMenuItem.Caption = ButtonInitializeDeviceText;

            // Pairs with the format condition in ApplyStyleFormatConditions. Both key on the same
            // byte value of the state, so marked rows get both the image and the style.
            SetNotificationImageForValue((byte)DeviceState.DeviceObjectNotExistOnPhysicalSide, 
                nameof(DeviceState.DeviceObjectNotExistOnPhysicalSide),
                SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Assistance));
        }

        #endregion

        #region Protected Methods

        protected override void InitGridColumns()
        {

            // The second argument orders the columns, from 1 to 4. InternalAddress is shown under
            // the IP port caption.
            AddColumnToGrid(GridControlHelper.CreateColumn
                (BaseDevice.FieldName.ID, 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn
                (BaseDevice.FieldName.DisplayName, 2).Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn
                (nameof(Device.ExternalAddress), 3).Caption(GridColumnIpAddressCaption).Width(350));
            AddColumnToGrid(GridControlHelper.CreateColumn
                (nameof(Device.InternalAddress), 4).Caption(GridColumnIpPortCaption).Width(300));
        }

        protected override void ApplyStyleFormatConditions()
        {
            // Matches rows whose notificationColumn value equals the state byte. ApplyToRow
            // restyles the whole row, not just that cell.
            StyleFormatCondition notificationConditionSf = new(FormatConditionEnum.Equal, notificationColumn, null,
                (byte)DeviceState.DeviceObjectNotExistOnPhysicalSide)
            {
                ApplyToRow = true,
                Appearance = { Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Italic | FontStyle.Strikeout), ForeColor = Color.Red }
            };

            AddStyleFormatCondition(notificationConditionSf);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs once for each command. The select-all button is made visible on every call,
        /// whatever the command is.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            ListControlToolbar.btnSelectAll.Visibility = BarItemVisibility.Always;

            switch (command.CommandCode)
            {
                case 1065:
                    // Both items follow commandState through IsEnabled and IsVisible, so the
                    // toolbar and the popup menu never differ.
                    _initVirtualControllerToolbarItem.Enabled = IsEnabled(commandState);
                    _initVirtualControllerToolbarItem.Visibility = IsVisible(commandState);

                    _initVirtualControllerPopupMenuItem.Enabled = IsEnabled(commandState);
                    _initVirtualControllerPopupMenuItem.Visibility = IsVisible(commandState);

                    break;

                case 7:
                    // The report button is enabled and shown whatever commandState says.
                    ListControlToolbar.btnReport.Enabled = true;
                    ListControlToolbar.btnReport.Visibility = BarItemVisibility.Always;
                    break;

                // These codes fall into an empty case, so the base class never handles them.
                case 1:
                case 2148:
                case 2158:
                    break;

                default:
                    try
                    {
                        // Any exception from the base handling is discarded, and the loop over
                        // commands goes on.
                        base.SetCommandState(command, commandState);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }

                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Returns -7000 when no row is focused or the focused row is not a Device.
            return FocusedRow is Device device ? device.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is Device))
                throw new ArgumentException("Invalid param type", nameof(data));

            var device = data as Device;
            // Single throws unless exactly one device has this ID. Replacing the item at its index
            // keeps its position in the grid.
            var existingDevice = _deviceCollection.Single(ap => ap.ID == device!.ID);
            _deviceCollection[_deviceCollection.IndexOf(existingDevice)] = device;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is Device))
                throw new ArgumentException("Invalid param type", nameof(data));

            // The new device is appended, then MoveLast focuses the last row so the new entry is
            // selected.
            _deviceCollection.Add(data as Device);

            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _deviceCollection.Remove(FocusedRow as Device);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var device = FocusedRow as Device;
            // The row stays in the list but gets ID -1 and the Deleted state. ResetBindings then
            // forces the grid to redraw it. A focused row that is not a Device makes this throw.
            device!.ID = -1;
            device.State = (byte)DeviceState.Deleted;
            _deviceCollection.ResetBindings();
        }

        #endregion

        #region IRacsNetDeviceListView Members

        public IRacsNetDeviceListViewEvents EventsHandler
        {
            // The cast throws if the base holds a handler of some other events type.
            get => (IRacsNetDeviceListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The auto-filter row is turned on in InitializeComponent. Focusing it does not select a
        /// device.
        /// </summary>
        public bool IsSelectedFilterRow => gridView.FocusedRowHandle == GridControl.AutoFilterRowHandle;

        IDeviceListViewEvents IDeviceListView.EventsHandler
        {
            get => EventsHandler;
            // Assigning a plain IDeviceListViewEvents that is not the Racs variant throws an
            // InvalidCastException.
            set => EventsHandler = (IRacsNetDeviceListViewEvents)value;
        }

        /// <summary>
        /// Each call builds a new collection and rebinds it, which drops any earlier edits to rows.
        /// </summary>
        public void FillControls(SysDevice[] devices)
        {
            _deviceCollection = new DeviceCollection(devices.ToList());

            DataSource = _deviceCollection;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnReplaceDeviceCommand()
        {
            EventsHandler?.OnReplaceDeviceCommand();
        }

        public void OnShowInputReadStateCommand()
        {
            EventsHandler?.OnShowInputReadStateCommand();
        }

        public void OnShowDeviceStatusCommand()
        {
            EventsHandler?.OnShowDeviceStatusCommand();
        }

        public void OnInitializeDeviceCommand()
        {
            EventsHandler?.OnInitializeDeviceCommand();
        }

        #endregion

        #region IDeviceListViewLocalizableElements Members

        public string GridColumnCommentCaption { get; set; }
        public string GridColumnIpAddressCaption { get; set; }
        public string GridColumnRsAddressCaption { get; set; }
        public string GridColumnHardwareRevisionCaption { get; set; }
        public string GridColumnFirmwareRevisionCaption { get; set; }
        public string GridColumnSignatureCaption { get; set; }
        public string GridColumnParentNameCaption { get; set; }
        /// <summary>
        /// These setters throw the text away, so these captions are never stored.
        /// </summary>
        public string ButtonReplaceText { set { } }
        public string ButtonShowInputReadStateText { set { } }
        public string ButtonShowDeviceStateText { set { } }

        #endregion

        public string GridColumnIpPortCaption { get; set; }

        public string ButtonInitializeDeviceText { get; set; }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer's container only when called from Dispose, not from a finalizer,
        /// then lets the base release its own parts.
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
        /// Locks notificationColumn so it cannot be edited, moved, filtered or printed. Turns on
        /// the grid's auto-filter row and hides its group panel. Registers one image combo item for
        /// the value (byte)4.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RacsNetDeviceListView));
            RepositoryItemImageComboBox repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((ISupportInitialize)(popupMenu)).BeginInit();
            ((ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(gridView)).BeginInit();
            ((ISupportInitialize)(gridControl)).BeginInit();
            ((ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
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
            // 
            // gridView
            // 
            gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridView.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            controlIdExtender.SetControlId(gridControl, null);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", (byte)4, 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList;
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemImageComboBox1});
            gridControl.Size = new Size(743, 316);
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = Color.White;
            toolTipController.Appearance.BackColor2 = Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barSelectAll
            // 
            barSelectAll.Visibility = BarItemVisibility.Never;
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            // 
            // RacsNetDeviceListView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            SelectAllButtonVisibility = BarItemVisibility.Always;
            Name = "RacsNetDeviceListView";
            ((ISupportInitialize)(popupMenu)).EndInit();
            ((ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(gridView)).EndInit();
            ((ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((ISupportInitialize)(gridControl)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
