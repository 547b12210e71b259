/*
 * Shows a function key's details, its device object and event-log settings in editors.
 * FillControls loads the key itself, FillPressTypes loads the press-type choices and
 * FillDeviceObjectInformation fills the device panel. The label and group setters set the
 * captions. Toolbar command states pass through SetCommandState, and test requests go to the typed
 * EventsHandler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class FunctionKeyDetailsView : DetailsView, IFunctionKeyDetailsView
	{
		public FunctionKeyDetailsView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs on Load, after InitializeComponent has built the editors, so the helper reaches
		/// every child editor.
		/// </summary>
		private void FunctionKeyDetailControlLoad(object sender, EventArgs e) => SetControlsEditMode();

		private void SetControlsEditMode()
		{
			// Passes true for every child of this control, which makes the view display-only.
			ControlPropertiesHelper.SetChildrenReadOnly(this, true);
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Code 1 is ignored here. Code 7 only hides the print button. Any other code gets the
			// base handling.
			switch (command.CommandCode)
			{
				case 1:
					break;
				case 7:
					DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public override void ClearControls()
		{
			txtID.Text = string.Empty;
			txtDeviceObject.Text = string.Empty;
			txtDeviceObjectInfo.Text = string.Empty;
			txtComment.Text = string.Empty;
			txtName.Text = string.Empty;
			txtIPAddress.Text = string.Empty;
			txtRSAddress.Text = string.Empty;
			txtDevice.Text = string.Empty;
			txtType.Text = string.Empty;
			// These editors are reset through EditValue = null instead of an empty string, so they
			// hold no value at all.
			txtActivitySchedule.EditValue = null;
			txtBelongsTo.EditValue = null;
			checkMultifunctionKey.Checked = false;
			txtFunctionLimit.EditValue = null;
			txtDescription.Text = string.Empty;
			checkRegisterEventOnUsed.EditValue = false;
			txtUsedEvent.Text = string.Empty;
		}

		/// <summary>
		/// Hides the base property with the narrower interface type. The getter casts whatever the
		/// base holds, so a handler of another type there throws InvalidCastException.
		/// </summary>
		public new IFunctionKeyDetailsViewEvents EventsHandler
		{
			get => (IFunctionKeyDetailsViewEvents)base.EventsHandler;
			set => base.EventsHandler = value;
		}

		public void FillControls(FunctionKey functionKey)
		{
			// A null key returns at once and leaves the previous values on screen. Call
			// ClearControls first to empty them.
			if (functionKey == null) return;

			txtID.Text = functionKey.ID.ToString();
			txtDeviceObject.Text = functionKey.DeviceObject?.DisplayName;
			txtName.Text = GetName(functionKey);
			txtActivitySchedule.Text = functionKey.ActivityScheduleName;
			txtBelongsTo.Text = functionKey.BelongsToName;
			checkMultifunctionKey.Checked = functionKey.IsMultifunction;
			txtFunctionLimit.EditValue = functionKey.FunctionLimit;
			// This shows a matching entry only if FillPressTypes has already loaded an item with
			// the same value.
			cmbPressType.EditValue = functionKey.PressType;
			txtDescription.Text = functionKey.Description;
			txtFunctionKey.Text = functionKey.DisplayKeyCode;
			checkRegisterEventOnUsed.Checked = functionKey.RegisterEventOnUsed;
			// With no used event the value is nulled, so the editor can show the text set through
			// UsedEventCodeNullText.
			if (functionKey.UsedEvent != null)
				txtUsedEvent.Text = functionKey.UsedEvent.CodeAndName;
			else
				txtUsedEvent.EditValue = null;
		}

		/// <summary>
		/// Overridable hook for the name shown in txtName. By default it is the key's own Name.
		/// </summary>
		protected virtual string GetName(FunctionKey functionKey)
		{
			return functionKey.Name;
		}

		public void FillPressTypes(IList<ListItem> pressTypes)
		{
			// Items are added with int as the value type, so FunctionKey.PressType must compare
			// equal as an int to be selected.
			cmbPressType.AddItemsFromListItems(pressTypes, typeof(int), false);
		}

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
		/// Type is always filled. The five device-dependent boxes come from deviceObject.Device
		/// only when it exists.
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
				txtDeviceObjectInfo.Text = txtComment.Text = txtIPAddress.Text = txtRSAddress.Text = txtDevice.Text = UnknownValueText;
		}

		public void OnTestCommand()
		{
			// Forwards to the typed handler, and does nothing when none is attached.
			EventsHandler?.OnTestCommand();
		}

		#region Lokalizacija

		public string LabelName
		{
			// Sets both the caption and the customization-form text. Some setters below set only
			// Text.
			set => itemName.Text = itemName.CustomizationFormText = value;
		}
		
		public string LabelDeviceObjectInfo
		{
			set => itemDeviceObjectInfo.Text = itemDeviceObjectInfo.CustomizationFormText = value;
		}
		
		public string LabelComment
		{
			set => itemComment.Text = itemComment.CustomizationFormText = value;
		}
		
		public string LabelIPAddress
		{
			set => itemIPAddress.Text = itemIPAddress.CustomizationFormText = value;
		}
		
		public string LabelRSAddress
		{
			set => itemRSAddress.Text = itemRSAddress.CustomizationFormText = value;
		}
		
		public string LabelDevice
		{
			set => itemDevice.Text = itemDevice.CustomizationFormText = value;
		}
		
		public string LabelType
		{
			set => itemType.Text = value;
		}
		
		public string LabelDeviceObject
		{
			set => itemDeviceObject.Text = value;
		}
		
		public string LabelDescription
		{
			set => itemDescription.Text = value;
		}

		public string LabelFunctionKeyCode
		{
			set => itemFunctionKey.Text = value;
		}

		public string LabelFunctionKeyCodeNullText
		{
			// NullText is what the editor shows while its value is null, so it differs from the
			// caption setters, which write layout item text.
			set => txtFunctionKey.Properties.NullText = value;
		}

		public string LabelDeviceObjectNullText
		{
			set => txtDeviceObject.Properties.NullText = value;
		}

		public string LabelActivityScheduel
		{
			set => itemActivitySchedule.Text = itemActivitySchedule.CustomizationFormText = value;
		}

		public string LabelBelongsTo
		{
			set => itemBelongsTo.Text = itemBelongsTo.CustomizationFormText = value;
		}

		public string LabelMultifunction
		{
			set => itemMultifunctionKey.Text = itemMultifunctionKey.CustomizationFormText = value;
		}

		public string LabelFunctionLimit
		{
			set => itemFunctionLimit.Text = itemFunctionLimit.CustomizationFormText = value;
		}

		public string LabelPressType
		{
			set => itemPressType.Text = itemPressType.CustomizationFormText = value;
		}

		public string LabelRegisterEventOnUsed
		{
			set => itemRegisterEventOnUsed.Text = itemRegisterEventOnUsed.CustomizationFormText = value;
		}

		public string LabelUsedEventCode
		{
			set => itemUsedEvent.Text = itemUsedEvent.CustomizationFormText = value;
		}

		/// <summary>
		/// Read by FillDeviceObjectInformation, so set it before a device object without a device
		/// is shown.
		/// </summary>
		public string UnknownValueText { get; set; }

		public string UsedEventCodeNullText
		{
			set => txtUsedEvent.Properties.NullText = value;
		}

		public string GroupGeneralText
		{
			set => groupGeneral.Text = groupDeviceObject.CustomizationFormText = value;
		}

		public string GroupAdditionalSettingsText
		{
			set => groupAdditionalSettings.Text = groupAdditionalSettings.CustomizationFormText = value;
		}

		public string GroupDeviceObjectText
		{
			set => groupDeviceObject.Text = groupDeviceObject.CustomizationFormText = value;
		}

		public string GroupEventLogText
		{
			set => groupEventLog.Text = value;
		}
		#endregion
	}
}
