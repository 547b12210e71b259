/*
 * Fills the output edit form from an Output and the available device objects, then hands the
 * edited values back through read-only properties that the presenter reads. Choosing a device
 * object in the grid lookup raises OnDeviceObjectChanged, and the presenter is then expected to
 * call FillDeviceObjectInformation or ClearDeviceObjectInformation. The many write-only string
 * properties let the presenter supply every caption, null text and tooltip. Call
 * FillActivitySchedules and FillResetSchedules before FillControls so the schedule lookups can
 * resolve the IDs they are given.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class OutputEditView : EditView, IOutputEditView
	{
		/// <summary>
		/// Uses an explicit cast, so reading it throws InvalidCastException if the base handler
		/// does not implement IOutputEditViewEvents.
		/// </summary>
		public new IOutputEditViewEvents EventsHandler
		{
			get
			{
				return (IOutputEditViewEvents)base.EventsHandler;
			}
			set
			{
				base.EventsHandler = value;
			}
		}

		public void FillControls(Output output, IList<DeviceObject> availableDeviceObjects)
		{
			// The two repositories back the Device and RS Address columns of the popup grid, so
			// they are filled before the grid's own data source.
			FillDeviceRepository(availableDeviceObjects);
			FillRsAddressRepository(availableDeviceObjects);
			// The data source is set before EditValue so the lookup can resolve the ID to a
			// display name.
			lueDeviceObject.Properties.DataSource = availableDeviceObjects;
			if (output != null)
			{
				txtID.Text = output.ID.ToString();
				// Setting EditValue raises EditValueChanged, which forwards OnDeviceObjectChanged
				// to the events handler while the form is still being filled.
				if (output.DeviceObjectID.HasValue)
				{
					lueDeviceObject.EditValue = output.DeviceObjectID.Value;
				}
				txtName.Text = GetName(output);
				if (!output.ActivityScheduleID.HasValue)
				{
					lueActivitySchedule.EditValue = null;
				}
				else
				{
					lueActivitySchedule.EditValue = output.ActivityScheduleID.Value;
				}
				if (!output.ResetScheduleID.HasValue)
				{
					lueResetSchedule.EditValue = null;
				}
				else
				{
					lueResetSchedule.EditValue = output.ResetScheduleID.Value;
				}
				// Checked is set before the limit on purpose, because the CheckedChanged handler
				// overwrites the spin value. For example, with IsMultifunction true and
				// FunctionLimit 5, the handler first writes 2 and a minimum of 2, and the next
				// line then restores 5.
				checkMultifunctionOutput.Checked = output.IsMultifunction;
				spinFunctionLimit.EditValue = output.FunctionLimit;
				txtDescription.Text = output.Description;
			}
		}

		/// <summary>
		/// Virtual so a derived view can show a different name than the one stored on the output.
		/// </summary>
		protected virtual string GetName(Output output)
		{
			return output.Name;
		}

		private void FillDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects)
		{
			// Builds one row per distinct device name, wrapped in an object whose DeviceName
			// property matches the repository's ValueMember and DisplayMember. Device names A, A
			// and B give two rows. The query is deferred, so it runs over the passed list when the
			// repository enumerates it.
			var objects = availableDeviceObjects.Select(obj => obj.DeviceName).Distinct().Select(deviceName => new { DeviceName = deviceName });
			repositoryLueDevice.DataSource = objects;
		}

		private void FillRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects)
		{
			// Works the same way as FillDeviceRepository, keyed on RSAddress.
			var objects = availableDeviceObjects.Select(obj => obj.RSAddress).Distinct().Select(rsAddress => new { RSAddress = rsAddress });
			repositoryLueRSAddress.DataSource = objects;
		}

		public void FillActivitySchedules(IList<Schedule> schedules)
		{
			lueActivitySchedule.Properties.DataSource = schedules;
		}

		public void FillResetSchedules(IList<Schedule> schedules)
		{
			lueResetSchedule.Properties.DataSource = schedules;
		}

		public void SetName(string name)
		{
			txtName.Text = name;
		}

		public string OutputName => txtName.Text;

		/// <summary>
		/// Lookup EditValue is an object, so ConversionHelper turns it into a nullable ID for the
		/// presenter.
		/// </summary>
		public int? DeviceObjectID => ConversionHelper.AsNullableIntValue(lueDeviceObject.EditValue);

		public int? ActivityScheduleID => ConversionHelper.AsNullableIntValue(lueActivitySchedule.EditValue);

		public int? ResetScheduleID => ConversionHelper.AsNullableIntValue(lueResetSchedule.EditValue);

		public bool Multifunction => checkMultifunctionOutput.Checked;

		/// <summary>
		/// The spin editor holds a decimal, and ClearControls can leave it null, so the value is
		/// converted rather than cast.
		/// </summary>
		public int FunctionLimit => ConversionHelper.AsIntValue(spinFunctionLimit.EditValue);

		public string Description => txtDescription.Text;

		public void ClearDeviceObjectInformation()
		{
			txtDeviceObjectInfo.Text = string.Empty;
			txtComment.Text = string.Empty;
			txtIPAddress.Text = string.Empty;
			txtRSAddress.Text = string.Empty;
			txtDevice.Text = string.Empty;
			txtType.Text = string.Empty;
		}

		/// <summary>
		/// deviceObject is dereferenced at once, so it must not be null. The type is shown in every
		/// case.
		/// </summary>
		public void FillDeviceObjectInformation(DeviceObject deviceObject)
		{
			txtType.Text = deviceObject.DisplayType;
			if (deviceObject.Device != null)
			{
				txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
				txtComment.Text = deviceObject.Comment;
				txtIPAddress.Text = deviceObject.Device.ExternalAddress;
				txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
				txtDevice.Text = deviceObject.Device.DisplayName;
			}
			else
			{
				// Without a Device, all five device fields show UnknownValueText. If that property
				// was never set, they get a null text.
				txtDeviceObjectInfo.Text = txtComment.Text = txtIPAddress.Text = txtRSAddress.Text = txtDevice.Text = UnknownValueText;
			}
		}

		public void OnTestCommand()
		{
			// Does nothing when no events handler is attached.
			EventsHandler?.OnTestCommand();
		}

		public void OnDeviceObjectChanged()
		{
			EventsHandler?.OnDeviceObjectChanged();
		}

		public string LabelName
		{
			set
			{
				// Text and CustomizationFormText are set together so the caption and the layout
				// customization form show the same label.
				itemName.Text = itemName.CustomizationFormText = value;
			}
		}

		public string LabelDeviceObject
		{
			set
			{
				itemDeviceObject.Text = itemDeviceObject.CustomizationFormText = value;
			}
		}

		public string LabelDeviceObjectInfo
		{
			set
			{
				itemDeviceObjectInfo.Text = itemDeviceObjectInfo.CustomizationFormText = value;
			}
		}

		public string LabelComment
		{
			set
			{
				itemComment.Text = itemComment.CustomizationFormText = value;
			}
		}

		public string LabelIPAddress
		{
			set
			{
				itemIPAddress.Text = itemIPAddress.CustomizationFormText = value;
			}
		}

		public string LabelRSAddress
		{
			set
			{
				itemRSAddress.Text = itemRSAddress.CustomizationFormText = value;
			}
		}

		public string LabelDevice
		{
			set
			{
				itemDevice.Text = itemDevice.CustomizationFormText = value;
			}
		}

		public string LabelType
		{
			set
			{
				itemType.Text = itemType.CustomizationFormText = value;
			}
		}

		public string LabelDescription
		{
			set
			{
				itemDescription.Text = itemDescription.CustomizationFormText = value;
			}
		}

		public string LabelActivitySchedule
		{
			set
			{
				itemActivitySchedule.Text = itemActivitySchedule.CustomizationFormText = value;
			}
		}

		public string LabelResetSchedule
		{
			set
			{
				itemResetSchedule.Text = itemResetSchedule.CustomizationFormText = value;
			}
		}

		public string LabelMultifunction
		{
			set
			{
				itemMultifunctionOutput.Text = itemMultifunctionOutput.CustomizationFormText = value;
			}
		}

		public string LabelFunctionLimit
		{
			set
			{
				itemFunctionLimit.Text = itemFunctionLimit.CustomizationFormText = value;
			}
		}

		public string ComboBoxActivityScheduleNullText
		{
			set
			{
				lueActivitySchedule.Properties.NullText = value;
			}
		}

		public string ComboBoxResetScheduleNullText
		{
			set
			{
				lueResetSchedule.Properties.NullText = value;
			}
		}

		public string ComboBoxActivityScheduleColumnNameCaption
		{
			set
			{
				// Column 1 is the Name column added in InitializeComponent, after ID at index 0.
				// The count check skips the caption if that column is missing.
				if (lueActivitySchedule.Properties.Columns.Count > 1)
				{
					lueActivitySchedule.Properties.Columns[1].Caption = value;
				}
			}
		}

		public string ComboBoxResetScheduleColumnNameCaption
		{
			set
			{
				if (lueResetSchedule.Properties.Columns.Count > 1)
				{
					lueResetSchedule.Properties.Columns[1].Caption = value;
				}
			}
		}

		public string ComboBoxDeviceObjectNullText
		{
			set
			{
				lueDeviceObject.Properties.NullText = value;
			}
		}

		public string UnknownValueText { get; set; }

		public string GroupGeneralText
		{
			set
			{
				groupGeneral.Text = groupGeneral.CustomizationFormText = value;
			}
		}

		public string GroupScheduleSettingsText
		{
			set
			{
				GroupAdditionalSettings.Text = GroupAdditionalSettings.CustomizationFormText = value;
			}
		}

		public string GroupDeviceObjectText
		{
			set
			{
				groupDeviceObject.Text = groupDeviceObject.CustomizationFormText = value;
			}
		}

		public string ComboBoxDeviceObjectClearButtonText
		{
			set
			{
				// The tooltip args are built before the check and are discarded if there is no
				// second button.
				DevExpress.Utils.SuperToolTipSetupArgs superTipArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
				superTipArgs.Title.Text = value;
				// Button 1 is the Delete button that clears the selection; button 0 is the
				// dropdown.
				if (lueDeviceObject.Properties.Buttons.Count > 1)
				{
					if (lueDeviceObject.Properties.Buttons[1].SuperTip == null)
					{
						// Creates the tooltip on first use; later calls only re-run Setup with the
						// new title.
						lueDeviceObject.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
					}
					
					lueDeviceObject.Properties.Buttons[1].SuperTip.Setup(superTipArgs);
				}
			}
		}

		public string ComboBoxActivityScheduleClearButtonText
		{
			set
			{
				DevExpress.Utils.SuperToolTipSetupArgs superTipArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
				superTipArgs.Title.Text = value;
				if (lueActivitySchedule.Properties.Buttons.Count > 1)
				{
					if (lueActivitySchedule.Properties.Buttons[1].SuperTip == null)
					{
						lueActivitySchedule.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
					}

					lueActivitySchedule.Properties.Buttons[1].SuperTip.Setup(superTipArgs);
				}
			}
		}

		public string ComboBoxResetScheduleClearButtonText
		{
			set
			{
				DevExpress.Utils.SuperToolTipSetupArgs superTipArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
				superTipArgs.Title.Text = value;
				if (lueResetSchedule.Properties.Buttons.Count > 1)
				{
					if (lueResetSchedule.Properties.Buttons[1].SuperTip == null)
					{
						lueResetSchedule.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
					}

					lueResetSchedule.Properties.Buttons[1].SuperTip.Setup(superTipArgs);
				}
			}
		}

		public string GridColumnDescriptionCaption
		{
			set
			{
				gridColumnDescription.Caption = value;
			}
		}

		public string GridColumnDeviceCaption
		{
			set
			{
				gridColumnDevice.Caption = value;
			}
		}

		/// <summary>
		/// This caption goes on the Type column of the device-object grid.
		/// </summary>
		public string GridColumnObjectCaption
		{
			set
			{
				gridColumnType.Caption = value;
			}
		}

		public string GridColumnRsAddressCaption
		{
			set
			{
				gridColumnRSAddress.Caption = value;
			}
		}

		public string GridColumnCommentCaption
		{
			set
			{
				gridColumnComment.Caption = value;
			}
		}
    }
}
