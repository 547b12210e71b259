/*
 * An edit view for a credential data input record. It shows ID, name and description, lets the
 * user pick a device object from a grid lookup grouped by device, and shows read-only details of
 * the chosen object. FillControls loads the lookup and its three column lookups from one list of
 * device objects before setting the selection. A selection change is only forwarded to the events
 * handler through OnDeviceObjectChanged; the detail fields change only when
 * FillDeviceObjectInformation or ClearDeviceObjectInformation is called. The caller supplies all
 * captions through the label setters and reads edited values back through CredentialDataInputName,
 * DeviceObjectID and Description.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class CredentialDataInputEditView : EditView, ICredentialDataInputEditView
	{
		#region Constructors

		public CredentialDataInputEditView()
		{
			this.InitializeComponent();

			// With "{1}" a group row shows only the grouped value, without the column caption;
			// grouping itself comes from GroupCount = 1 and the sort on the device column.
			this.gridLookUpEdit1View.GroupFormat = @"{1}";
			this.gridLookUpEdit1View.CustomColumnSort += this.GridLookUpEdit1ViewCustomColumnSort;
			// Custom sort mode makes the grid raise CustomColumnSort for this column; without it
			// the handler above would be ignored and device groups would sort by plain text.
			this.gridColumnDevice.SortMode = ColumnSortMode.Custom;
		}

		#endregion Constructors

		#region Event Handlers

		/// <summary>
		/// Only the DeviceName column is sorted by comparing whole row objects with
		/// DeviceObjectComparer; other columns keep the grid's default sort because Handled stays
		/// false. A row that is not a DeviceObject reaches the comparer as null.
		/// </summary>
		private void GridLookUpEdit1ViewCustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if ("DeviceName".Equals(e.Column.FieldName))
			{
				var deviceObject1 = e.RowObject1 as DeviceObject;
				var deviceObject2 = e.RowObject2 as DeviceObject;

				var dataComparer = new DeviceObjectComparer();
				e.Result = dataComparer.Compare(deviceObject1, deviceObject2);
				e.Handled = true;
			}
		}

		private void LueDeviceObjectEditValueChanged(object sender, EventArgs e)
		{
			this.OnDeviceObjectChanged();
		}

		/// <summary>
		/// The Delete button is the second editor button added to the lookup. Setting EditValue to
		/// null raises EditValueChanged, so clearing also reaches OnDeviceObjectChanged.
		/// </summary>
		private void LueDeviceObjectPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				this.lueDeviceObject.EditValue = null;
			}
		}

		/// <summary>
		/// Gives the auto-filter row its own indicator image from the grid's image list.
		/// </summary>
		private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			if (e.RowHandle == GridControl.AutoFilterRowHandle)
			{
				e.Info.ImageIndex = 3;
			}
		}

		/// <summary>
		/// A row with no list source index (Int32.MinValue) and an empty cell shows "Filter" as a
		/// placeholder; cells that already hold text are left unchanged.
		/// </summary>
		private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if ((e.ListSourceRowIndex == System.Int32.MinValue) && (e.DisplayText == System.String.Empty))
			{
				e.DisplayText = @"Filter";
			}
		}

		/// <summary>
		/// Styles the auto-filter row grey and italic, so the "Filter" placeholder reads as a hint
		/// and not as data.
		/// </summary>
		private void GridLookUpEdit1ViewRowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.RowHandle == GridControl.AutoFilterRowHandle)
			{
				e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
				e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
				e.Appearance.ForeColor = Color.DarkGray;
				e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
			}
		}

		#endregion Event Handlers

		#region Overrides

		/// <summary>
		/// For command code 1 nothing happens, not even the base call, so the view keeps its
		/// current state. For code 4 the base runs first. The ID and device detail fields are then
		/// forced back to read-only, so they stay display-only whatever the base call changed.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1:
					break;

				case 4:
					base.SetCommandState(command, commandState);

					this.txtID.Properties.ReadOnly = true;

					this.txtDeviceObjectInfo.Properties.ReadOnly = true;
					this.txtComment.Properties.ReadOnly = true;
					this.txtIPAddress.Properties.ReadOnly = true;
					this.txtRSAddress.Properties.ReadOnly = true;
					this.txtDevice.Properties.ReadOnly = true;
					this.txtVersion.Properties.ReadOnly = true;
					this.txtFirmware.Properties.ReadOnly = true;
					break;

				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// txtID is not cleared. Clearing the lookup first raises the device object change event.
		/// </summary>
		public override void ClearControls()
		{
			this.lueDeviceObject.EditValue = null;
			this.txtName.Text = System.String.Empty;

			this.txtDeviceObjectInfo.Text = System.String.Empty;
			this.txtComment.Text = System.String.Empty;
			this.txtIPAddress.Text = System.String.Empty;
			this.txtRSAddress.Text = System.String.Empty;
			this.txtDevice.Text = System.String.Empty;
			this.txtVersion.Text = System.String.Empty;
			this.txtFirmware.Text = System.String.Empty;
			this.txtDescription.Text = System.String.Empty;
		}

		/// <summary>
		/// Only name and description are passed to ShowErrors, so only those editors can be marked
		/// with validation errors.
		/// </summary>
		public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
		{
			this.ShowErrors(validationResult, this.txtName, this.txtDescription);
		}

		#endregion Overrides

		#region ICredentialDataInputEditView Members

		/// <summary>
		/// Hides the base property with a typed one. The getter casts directly, so it throws
		/// InvalidCastException if the base holds a handler of another type.
		/// </summary>
		public new ICredentialDataInputEditViewEvents EventsHandler
		{
			get { return (ICredentialDataInputEditViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		/// <summary>
		/// The three column repositories and the data source are set before EditValue, so the
		/// selected ID can be resolved through the "ID" value member. When credentialDataInput is
		/// null only the lists are refreshed and the fields keep their values.
		/// </summary>
		public void FillControls(CredentialDataInput credentialDataInput, IList<DeviceObject> availableDeviceObjects)
		{
			this.FillDeviceRepository(availableDeviceObjects);
			this.FillRsAddressRepository(availableDeviceObjects);
			this.FillObjectRepository(availableDeviceObjects);

			this.lueDeviceObject.Properties.DataSource = availableDeviceObjects;

			if (credentialDataInput != null)
			{
				this.txtID.Text = @"{0}".FormatWith(credentialDataInput.ID);

				// Reset first, so a record without a DeviceObjectID does not keep the previous
				// selection.
				this.lueDeviceObject.EditValue = null;
				if (credentialDataInput.DeviceObjectID.HasValue)
				{
					this.lueDeviceObject.EditValue = credentialDataInput.DeviceObjectID.Value;
				}

				this.txtName.Text = credentialDataInput.Name;
				this.txtDescription.Text = credentialDataInput.Description;
			}
		}

		public void SetName(String name)
		{
			this.txtName.Text = name;
		}

		/// <summary>
		/// Each distinct name is wrapped in an object whose DeviceName property matches the
		/// repository's display and value members. For example, names A, A, B give two rows. The
		/// query is lazy and is run when the repository binds.
		/// </summary>
		private void FillDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects)
		{
			var grouped = availableDeviceObjects.Select(obj => obj.DeviceName).Distinct().Select(deviceName => new { DeviceName = deviceName });

			this.repositoryLueDevice.DataSource = grouped;
		}

		private void FillRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects)
		{
			var grouped = availableDeviceObjects.Select(obj => obj.RSAddress).Distinct().Select(rsAddress => new { RSAddress = rsAddress });

			this.repositoryLueRSAddress.DataSource = grouped;
		}

		private void FillObjectRepository(IEnumerable<DeviceObject> availableDeviceObjects)
		{
			var grouped = availableDeviceObjects.Select(obj => obj.ObjectName).Distinct().Select(objectName => new { ObjectName = objectName });

			this.repositoryLueObject.DataSource = grouped;
		}

		/// <summary>
		/// Subtracts 80 pixels on every call, so calling it twice shrinks the view by 160.
		/// </summary>
		public void MatchViewHeightToDefaultValueEditMode()
		{
			this.Height -= 80;
		}

		public String CredentialDataInputName
		{
			get { return this.txtName.Text; }
		}

		/// <summary>
		/// The lookup's value member is "ID", so this is the selected device object's ID converted
		/// from EditValue.
		/// </summary>
		public Int32? DeviceObjectID
		{
			get { return ConversionHelper.AsNullableIntValue(this.lueDeviceObject.EditValue); }
		}

		public String Description
		{
			get { return this.txtDescription.Text; }
		}

		public void ClearDeviceObjectInformation()
		{
			this.txtDeviceObjectInfo.Text = System.String.Empty;
			this.txtComment.Text = System.String.Empty;
			this.txtIPAddress.Text = System.String.Empty;
			this.txtRSAddress.Text = System.String.Empty;
			this.txtDevice.Text = System.String.Empty;
			this.txtVersion.Text = System.String.Empty;
			this.txtFirmware.Text = System.String.Empty;
		}

		/// <summary>
		/// deviceObject itself must not be null. When it has no Device, all seven fields show
		/// UnknownValueText, including the description and comment that come from the object
		/// itself. If UnknownValueText was never set, the fields get a null value.
		/// </summary>
		public void FillDeviceObjectInformation(DeviceObject deviceObject)
		{
			if (deviceObject.Device != null)
			{
				this.txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
				this.txtComment.Text = deviceObject.Comment;
				this.txtIPAddress.Text = deviceObject.Device.ExternalAddress;
				this.txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
				this.txtDevice.Text = deviceObject.Device.DisplayName;
				this.txtVersion.Text = deviceObject.Device.HardwareRevision;
				this.txtFirmware.Text = deviceObject.Device.FirmwareRevision;
			}
			else
			{
				this.txtDeviceObjectInfo.Text = this.txtComment.Text = this.txtIPAddress.Text = this.txtRSAddress.Text = this.txtDevice.Text = this.txtVersion.Text = this.txtFirmware.Text = this.UnknownValueText;
			}
		}

		/// <summary>
		/// Does nothing when no events handler is set.
		/// </summary>
		public void OnTestCommand()
		{
			var eventHandler = this.EventsHandler as ICredentialDataInputEditViewEvents;
			if (eventHandler != null)
			{
				eventHandler.OnTestCommand();
			}
		}

		public void OnDeviceObjectChanged()
		{
			if (this.EventsHandler != null)
			{
				this.EventsHandler.OnDeviceObjectChanged();
			}
		}

		public String LabelDeviceObject { set { this.itemDeviceObject.Text = value; } }
		/// <summary>
		/// This and the following label setters write both the visible text and the customization
		/// form text; LabelDeviceObject above sets only the visible text.
		/// </summary>
		public String LabelName { set { this.itemName.Text = this.itemName.CustomizationFormText = value; } }
		public String LabelDeviceObjectsInfo { set { this.itemDeviceObjectInfo.Text = this.itemDeviceObjectInfo.CustomizationFormText = value; } }
		public String LabelComment { set { this.itemComment.Text = this.itemComment.CustomizationFormText = value; } }
		public String LabelRSAddress { set { this.itemRSAddress.Text = this.itemRSAddress.CustomizationFormText = value; } }
		public String LabelDevice { set { this.itemDevice.Text = this.itemDevice.CustomizationFormText = value; } }
		public String LabelIPAddress { set { this.itemIPAddress.Text = this.itemIPAddress.CustomizationFormText = value; } }
		public String LabelVersion { set { this.itemVersion.Text = this.itemVersion.CustomizationFormText = value; } }
		public String LabelFirmware { set { this.itemFirmware.Text = this.itemFirmware.CustomizationFormText = value; } }
		public String LabelDescription { set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; } }
		public String UnknownValueText { get; set; }
		public String LabelDeviceObjectNullText { set { this.lueDeviceObject.Properties.NullText = value; } }

		public String GroupGeneralText { set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; } }
		public String GroupDeviceTerminalText { set { this.groupDeviceObject.Text = this.groupDeviceObject.CustomizationFormText = value; } }
		/// <summary>
		/// The tooltip goes on Buttons[1], the Delete button. It is skipped if the lookup has fewer
		/// than two buttons, and a SuperToolTip is created on first use before Setup applies the
		/// title.
		/// </summary>
		public String LueDeviceObjectClearButtonText
		{
			set
			{
				var toolTipTitle = new SuperToolTipSetupArgs();
				toolTipTitle.Title.Text = value;

				if (this.lueDeviceObject.Properties.Buttons.Count > 1)
				{
					if (this.lueDeviceObject.Properties.Buttons[1].SuperTip == null)
					{
						this.lueDeviceObject.Properties.Buttons[1].SuperTip = new SuperToolTip();
					}
					this.lueDeviceObject.Properties.Buttons[1].SuperTip.Setup(toolTipTitle);
				}
			}
		}

		public String GridColumnDescriptionCaption { set { this.gridColumnDescription.Caption = value; } }
		public String GridColumnDeviceCaption { set { this.gridColumnDevice.Caption = value; } }
		public String GridColumnObjectTypeCaption { set { this.gridColumnObjectType.Caption = value; } }
		public String GridColumnCommentCaption { set { this.gridColumnComment.Caption = value; } }
		public String GridColumnRsAddressCaption { set { this.gridColumnRSAddress.Caption = value; } }

		#endregion ICredentialDataInputEditView Members
	}
}
