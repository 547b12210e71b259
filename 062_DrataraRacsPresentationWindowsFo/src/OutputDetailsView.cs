/*
 * Shows one Output record, read-only, in a DevExpress layout with a general group, a schedule
 * group and a device-object group built in the designer part. The presenter fills the output
 * fields with FillControls and the device-object group separately with
 * ClearDeviceObjectInformation or FillDeviceObjectInformation. Localized captions arrive through
 * the write-only Label and Group properties. On Load the child editors are made read-only, so
 * nothing here writes values back. The Test command state is ignored, Print hides its toolbar
 * button, and the test command is forwarded to EventsHandler.
 */
using System;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Commands;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OutputDetailsView : DetailsView, IOutputDetailsView, IOutputDetailsViewEvents
    {
        public OutputDetailsView()
        {
            InitializeComponent();
        }

        #region UI events

        /// <summary>
        /// Runs on Load, after InitializeComponent has created and placed the editors, so the
        /// read-only pass can reach all of them.
        /// </summary>
        private void OutputDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Passes this control so the helper's read-only setting reaches its children. The
            // designer marks only the device-object editors read-only, so txtName, the schedules
            // and the other general fields depend on this call.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #endregion

        #region IView

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Test leaves the command state untouched. Print always hides the print button
            // whatever commandState says. Every other code goes to the base view.
            switch (command.CommandCode)
            {
                case (short)StandardViewCommandCodes.Test:
                    break;

                case (short)StandardViewCommandCodes.Print:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets every editor except txtID. txtFunctionLimit is cleared through EditValue = null,
        /// the same way FillControls sets it.
        /// </summary>
        public override void ClearControls() 
        {
            txtDeviceObject.Text = string.Empty;
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtName.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;
            txtActivitySchedule.Text = string.Empty;
            txtResetSchedule.Text = string.Empty;
            checkMultifunctionOutput.Checked = false;
            txtFunctionLimit.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        #endregion

        #region IOutputDetailsView

        /// <summary>
        /// Hides the base property with the output-specific interface. The getter casts, so it
        /// throws InvalidCastException if the base holds a handler of another type.
        /// </summary>
        public new IOutputDetailsViewEvents EventsHandler
        {
            get { return (IOutputDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A null output leaves every editor as it was. The device-object detail fields are not set
        /// here; FillDeviceObjectInformation fills them. When DeviceObject is null, txtDeviceObject
        /// gets null instead of a display name.
        /// </summary>
        public void FillControls(Output output)
        {
            if (output != null)
            {
                txtID.Text = output.ID.ToString();
                txtDeviceObject.Text = output.DeviceObject == null ? null : output.DeviceObject.DisplayName;
                txtName.Text = GetName(output);
                txtActivitySchedule.Text = output.ActivityScheduleName;
                txtResetSchedule.Text = output.ResetScheduleName;
                txtDescription.Text = output.Description;
                checkMultifunctionOutput.Checked = output.IsMultifunction;
                txtFunctionLimit.EditValue = output.FunctionLimit;
            }
        }

        /// <summary>
        /// Virtual so a derived view can show a different name. FillControls calls it only with a
        /// non-null output.
        /// </summary>
        protected virtual string GetName(Output output)
        {
            return output.Name;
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
        /// deviceObject must not be null, because DisplayType is read before any check. The type is
        /// shown in both branches. When Device is null, the five device-dependent editors all get
        /// UnknownValueText, which stays null unless the presenter has set it.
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
                txtDeviceObjectInfo.Text = txtComment.Text = txtIPAddress.Text = txtRSAddress.Text =
                txtDevice.Text = UnknownValueText;
            }
        }

        #endregion

        /// <summary>
        /// Forwards the command only when a handler is set; with no handler the command is dropped.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        #region IOutputDetailsViewLocalizableElements

        /// <summary>
        /// Each label setter writes the same value to both the caption and CustomizationFormText,
        /// so the two always match. These properties have no getter.
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
        public string LabelDeviceObject { set { itemDeviceObject.Text = itemDeviceObject.CustomizationFormText = value; } }
        public string LabelDeviceObjectInfo { set { itemDeviceObjectInfo.Text = itemDeviceObjectInfo.CustomizationFormText = value; } }
        public string LabelComment { set { itemComment.Text = itemComment.CustomizationFormText = value; } }
        public string LabelIPAddress { set { itemIPAddress.Text = itemIPAddress.CustomizationFormText = value; } }
        public string LabelRSAddress { set { itemRSAddress.Text = itemRSAddress.CustomizationFormText = value; } }
        public string LabelDevice { set { itemDevice.Text = itemDevice.CustomizationFormText = value; } }
        public string LabelType { set { itemType.Text = itemType.CustomizationFormText = value; } }
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }
        public string LabelActivitySchedule { set { itemActivitySchedule.Text = itemActivitySchedule.CustomizationFormText = value; } }
        public string LabelResetSchedule { set { itemResetSchedule.Text = itemResetSchedule.CustomizationFormText = value; } }
        public string LabelMultifunction { set { itemMultifunctionOutput.Text = itemMultifunctionOutput.CustomizationFormText = value; } }
        public string LabelFunctionLimit { set { itemFunctionLimit.Text = itemFunctionLimit.CustomizationFormText = value; } }
        /// <summary>
        /// Sets the placeholder that txtDeviceObject shows when it has no value, not a layout
        /// caption.
        /// </summary>
        public string LabelDeviceObjectNullText { set { txtDeviceObject.Properties.NullText = value; } }
        public string UnknownValueText { get; set; }
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string GroupScheduleSettingsText { set { groupScheduleSettings.Text = groupScheduleSettings.CustomizationFormText = value; } }
        public string GroupDeviceObjectText { set { groupDeviceObject.Text = groupDeviceObject.CustomizationFormText = value; } }

        #endregion

    }
}
