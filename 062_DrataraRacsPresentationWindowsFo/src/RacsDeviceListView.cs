/*
 * Shows devices in a grid bound to a DeviceCollection and relays user commands to an events
 * handler. FillControls must run first, because the row methods (update, add, remove, mark
 * deleted) all work on the collection it creates. Toolbar and popup items for device
 * initialization share one click handler. SetCommandState keeps the two items in step with the
 * command's state. Rows whose notification column holds 1 are drawn red, italic and struck out,
 * and get an alarm image.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using Device = Dratara.Racs.Domain.MainModule.Entities.Device;
using Dratara.Application.Services.Images;
using DevExpress.Utils.Drawing;
using System.ComponentModel;
using DevExpress.XtraBars;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Common;
using BarItem = DevExpress.XtraBars.BarItem;
using Dratara.Domain.Security.Bll;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class RacsDeviceListView
		: ListView, IRacsNetDeviceListView, IRacsNetDeviceListViewEvents
	{
		/// <summary>
		/// Null until FillControls assigns it, and replaced on each later call.
		/// </summary>
		private DeviceCollection _deviceCollection;
		/// <summary>
		/// The toolbar item and the popup item below always get the same Enabled and Visibility
		/// from SetCommandState.
		/// </summary>
		private BarItem _initVirtualControllerToolbarItem;
		private BarItem _initVirtualControllerPopupMenuItem;
		private IContainer components;


		/// <summary>
		/// The designer setup runs first, then the two menus are built.
		/// </summary>
		public RacsDeviceListView()
		{
			InitializeComponent();
			InitToolbarMenu();
			InitPopupMenu();
		}

		private void InitToolbarMenu()
		{
			_initVirtualControllerToolbarItem = ListControlToolbar.AddBarButton(
				"initializeDeviceToolbarItem",
				ButtonInitializeDeviceText,
				4,
				Dratara.Racs.Presentation.WindowsForms.Properties.Resources.controller_discovery_16x16,
				true);

			_initVirtualControllerToolbarItem.ItemClick += OnInitializeDeviceItemClick;
		}

		private void InitPopupMenu()
		{
			_initVirtualControllerPopupMenuItem = AddBarItemToPopUpMenu(
				"initializeDevicePopupMenuItem",
				ButtonInitializeDeviceText,
				4,
				Dratara.Racs.Presentation.WindowsForms.Properties.Resources.controller_discovery_16x16,
				true);

			_initVirtualControllerPopupMenuItem.ItemClick += OnInitializeDeviceItemClick;
		}

		private void OnInitializeDeviceItemClick(object sender, ItemClickEventArgs e)
		{
			OnInitializeDeviceCommand();
		}

		/// <summary>
		/// ButtonInitializeDeviceText is an auto-property with no initializer, so it can still be
		/// null when the constructor builds the items; captions are applied again here once the
		/// text may have been assigned.
		/// </summary>
		protected override void OnViewLoaded()
		{
			base.OnViewLoaded();

			_initVirtualControllerToolbarItem.Caption = ButtonInitializeDeviceText;
			_initVirtualControllerPopupMenuItem.Caption = ButtonInitializeDeviceText;

			SetNotificationImageForValue(1, "DeviceObjectNotExistOnPhysicalSide",
				SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Alarm));
		}

		/// <summary>
		/// Only these three columns are added, with ordinal positions 1 to 3 and fixed pixel
		/// widths.
		/// </summary>
		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).
				Width(50));

			AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2).
				Caption(GridColumnNameCaption).
				Width(300));

			AddColumnToGrid(GridControlHelper.CreateColumn("ExternalAddress", 3).
				Caption(GridColumnIpAddressCaption).
				Width(350));
		}



		protected override void ApplyStyleFormatConditions()
		{
			// Matches rows whose notification column equals byte 1 and styles the whole row, not
			// just that cell.
			var deviceNotOnPhysicalSideCondition = new StyleFormatCondition(FormatConditionEnum.Equal,
				notificationColumn, null, (byte)1)
			{
				ApplyToRow = true,
				Appearance =
				{
					Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont,
						System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout),
					ForeColor = System.Drawing.Color.Red,
				}
			};

			AddStyleFormatCondition(deviceNotOnPhysicalSideCondition);
		}

		#region IView interface implementation

		/// <summary>
		/// The select-all button is made visible on every call, whatever the command.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			ListControlToolbar.btnSelectAll.Visibility = BarItemVisibility.Always;

			switch (command.CommandCode)
			{
				case (int)AvailableCommands.InitializeDevice:
					_initVirtualControllerToolbarItem.Enabled = IsEnabled(commandState);
					_initVirtualControllerToolbarItem.Visibility = IsVisible(commandState);
					_initVirtualControllerPopupMenuItem.Enabled = IsEnabled(commandState);
					_initVirtualControllerPopupMenuItem.Visibility = IsVisible(commandState); ;
					break;
				// The report button is forced on and visible whatever commandState says.
				case (int)AvailableCommands.PrintPreview:
					ListControlToolbar.btnReport.Enabled = true;
					ListControlToolbar.btnReport.Visibility = BarItemVisibility.Always;
					break;
				// These three commands are deliberately absorbed, so the base class never handles
				// their state.
				case (int)AvailableCommands.Add:
				case (int)AvailableCommands.ReplaceDevice:
				case (int)AvailableCommands.ShowDeviceStatus:
					break;
				default:
					try
					{
						// Any exception from the base handler is swallowed, so unknown commands
						// leave the view unchanged.
						base.SetCommandState(command, commandState);
					}
					catch (Exception)
					{
						// Wrong command
					}

					break;
			}
		}

		public override object GetSelectedRowId()
		{
			var focusedItem = FocusedRow as Device;
			// Yields the focused device's ID, or -7000 when no row is focused or the focused row
			// is not a Device.
			return focusedItem != null ? focusedItem.ID : -7000;
		}

		public override void UpdateSelectedRow(object data)
		{
			if (!(data is Device))
				throw new ArgumentException("Invalid param type", "data");

			var device = data as Device;

			// The row is found by ID, not by focus. Single throws if no device or more than one
			// has that ID. For IDs [3, 7, 9] and an incoming ID of 7, index 1 is replaced.
			var index = _deviceCollection.IndexOf(_deviceCollection.Single(ap => ap.ID == device.ID));
			_deviceCollection[index] = device;
		}

		public override void AddRowAndSelectIt(object data)
		{
			if (!(data is Device))
				throw new ArgumentException("Invalid param type", "data");

			// The new device is appended to the end of the list, and MoveLast then focuses it.
			_deviceCollection.Add(data as Device);
			MoveLast();
		}


		public override void RemoveSelectedRow()
		{
			_deviceCollection.Remove(FocusedRow as Device);
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			// Marks the row in place with ID -1 and State 4. ResetBindings then makes the grid
			// re-read every item.
			var selectedDevice = FocusedRow as Device;
			selectedDevice.ID = -1;
			selectedDevice.State = 4;
			_deviceCollection.ResetBindings();
		}

		#endregion IView interface implementation

		#region IAccessControllerListView interface implementation

		/// <summary>
		/// Hides the base property; the getter casts, so it throws InvalidCastException if the base
		/// holds a handler of another type.
		/// </summary>
		public new IRacsNetDeviceListViewEvents EventsHandler
		{
			get { return (IRacsNetDeviceListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		/// <summary>
		/// Goes through the typed property, so setting a plain IDeviceListViewEvents that is not
		/// the RACS type fails on the cast.
		/// </summary>
		IDeviceListViewEvents IDeviceListView.EventsHandler
		{
			get { return this.EventsHandler; }
			set { this.EventsHandler = (IRacsNetDeviceListViewEvents)value; }
		}

		public bool IsSelectedFilterRow
		{
			// True when focus is on the auto-filter row, which InitializeComponent switches on.
			get { return gridView.FocusedRowHandle == GridControl.AutoFilterRowHandle; }
		}

		#endregion IAccessControllerListView interface implementation


		#region IDeviceListView interface implementation

		public void FillControls(Device[] devices)
		{
			// Copies the array into a new list. A null array throws here, before the data source
			// is changed.
			_deviceCollection = new DeviceCollection(Enumerable.ToList(devices));
			DataSource = _deviceCollection;
		}

		public void OnTestCommand()
		{
			// Each relay is a no-op when no handler is attached.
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

		#endregion IDeviceListView interface implementation


		#region IDeviceListViewLocalizableElements interface implementation

		public string GridColumnCommentCaption { get; set; }

		public string GridColumnIpAddressCaption { get; set; }

		public string GridColumnRsAddressCaption { get; set; }

		public string GridColumnHardwareRevisionCaption { get; set; }

		public string GridColumnFirmwareRevisionCaption { get; set; }

		public string GridColumnSignatureCaption { get; set; }

		public string GridColumnParentNameCaption { get; set; }

		/// <summary>
		/// These setters discard the value they are given.
		/// </summary>
		public string ButtonReplaceText { set { } }

		public string ButtonShowInputReadStateText { set { } }

		public string ButtonShowDeviceStateText { set { } }

		#endregion IDeviceListViewLocalizableElements interface implementation

		#region IRacsNetDeviceListViewLocalizableElements interface implementation

		public string GridColumnMacAddressCaption { get; set; }

		public string GridColumnIpPortCaption { get; set; }

		public string ButtonInitializeDeviceText { get; set; }

		#endregion IRacsNetDeviceListViewLocalizableElements interface implementation

		protected override void Dispose(bool disposing)
		{
			// Only designer-created components are disposed here; the base class handles the rest.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Locks the notification column against editing, filtering, moving and printing, and hides
		/// its caption. It also shows the auto-filter row, hides the group panel, and registers an
		/// image combo editor that uses the shared image list.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RacsDeviceListView));
			var repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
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
			// 
			// repositoryItemImageComboBox1
			// 
			repositoryItemImageComboBox1.AutoHeight = false;
			repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem("", (byte)4, 3)
			});
			repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			repositoryItemImageComboBox1.SmallImages = imageList;
			gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				repositoryItemImageComboBox1
			});
			gridControl.Size = new System.Drawing.Size(743, 316);
			// 
			// toolTipController
			// 
			toolTipController.Appearance.BackColor = System.Drawing.Color.White;
			toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
			toolTipController.Appearance.Options.UseBackColor = true;
			// 
			// barSelectAll
			// 
			barSelectAll.Visibility = BarItemVisibility.Never;
			// 
			// lblError
			// 
			lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblError.Appearance.ImageIndex = 0;
			// 
			// RacsDeviceListView
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			SelectAllButtonVisibility = BarItemVisibility.Always;
			Name = "RacsDeviceListView";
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
