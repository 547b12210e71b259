/*
 * Displays one Input record in a details panel laid out in four groups (general, device object,
 * additional settings, event log), and keeps every editor read-only. A caller fills it through
 * FillControls, then FillDeviceObjectInformation or ClearDeviceObjectInformation for the device
 * object group, and FillKeypadShortcutValues for the shortcut lookup. All captions and null texts
 * come in through write-only properties, so the caller must set them before the view is shown.
 * Command state updates go to SetCommandState, which handles two command codes locally and passes
 * the rest to DetailsView, and a test command is forwarded to EventsHandler.
 */
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class InputDetailsView : DetailsView, IInputDetailsView, IInputDetailsViewEvents {
        #region Constructors

        #region InputDetailsView()

        public InputDetailsView() {
            InitializeComponent();
        }

        #endregion

        #endregion

        #region Events' Handlers

        /// <summary>
        /// Wired to the Load event in InitializeComponent, so the read-only state is applied after
        /// all designer controls exist.
        /// </summary>
        private void InputDetailControlLoad(object sender, System.EventArgs e) {
            SetControlsEditMode();
        }

        #endregion
        
        #region Methods
        
        #region SetControlsEditMode()

        /// <summary>
        /// Passes true to make every child editor read-only, including those the designer left
        /// editable, such as txtName and txtComment.
        /// </summary>
        private void SetControlsEditMode() {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #endregion

        #region SetCommandState(ICommand command, CommandState state)

        /// <summary>
        /// Command code 1 is ignored here, so base never sees it. Code 7 only hides the print
        /// button, whatever the requested state. Every other code falls through to the base
        /// handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState) {
            switch (command.CommandCode) {
                case 1:
                    break;

                case 7:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region ClearControls()

        /// <summary>
        /// Resets the general, device object and additional settings editors. The two
        /// register-event check boxes and the switched on and off event editors keep their current
        /// values.
        /// </summary>
        public override void ClearControls() {
            txtID.Text = string.Empty;
            txtDeviceObject.Text = string.Empty;
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtName.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;
            // These editors get a null EditValue rather than an empty string, so any NullText set
            // on them shows.
            txtActivitySchedule.EditValue = null;
            txtBelongsTo.EditValue = null;
            checkMultifunctionInput.Checked = false;
            txtFunctionLimit.EditValue = null;
            txtLcdMessage.Text = string.Empty;
            // The lookup is keyed by ValueMember "Value" and FillControls stores
            // (int)KeypadShortcut, so the reset uses the int 0, not an enum.
            cmbKeypadShortcut.EditValue = 0;
            txtDescription.Text = string.Empty;
        }

        #endregion

        #region FillControls(Input input)

        /// <summary>
        /// Hides the base property with a typed one. The getter casts, so it throws
        /// InvalidCastException if the base handler does not implement IInputDetailsViewEvents.
        /// </summary>
        public new IInputDetailsViewEvents EventsHandler {
            get { return (IInputDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A null input returns at once and leaves the previous values on screen. The device object
        /// group is not touched here and needs its own fill call.
        /// </summary>
        public void FillControls(Input input) {
            if (input != null) {
                txtID.Text = input.ID.ToString();
                // A missing device object leaves the editor null, so the text set through
                // LabelDeviceObjectNullText shows.
                txtDeviceObject.Text = (input.DeviceObject == null) ? null : input.DeviceObject.DisplayName;
                txtName.Text = GetName(input);                
                txtActivitySchedule.Text = input.ActivityScheduleName;
                txtBelongsTo.Text = input.BelongsToName;
                checkMultifunctionInput.Checked = input.IsMultifunction;
                txtFunctionLimit.EditValue = input.FunctionLimit;
                txtLcdMessage.Text = input.LcdMessage;
                // The enum is cast to int so it matches the int Value members of the list given to
                // FillKeypadShortcutValues. If no member matches, the lookup shows no selection.
                cmbKeypadShortcut.EditValue = (int)input.KeypadShortcut;
                txtDescription.Text = input.Description;
                checkRegisterEventOnSwitchedOn.Checked = input.RegisterEventOnSwitchedOn;
                checkRegisterEventOnSwitchedOff.Checked = input.RegisterEventOnSwitchedOff;

                // A missing event sets EditValue to null, which lets the NullText from
                // LueSwitchedOnEvenNullText or LueSwitchedOffEvenNullText show.
                if (input.SwitchedOnEvent != null)
                    txtSwitchedOnEvent.Text = input.SwitchedOnEvent.CodeAndName;
                else
                    txtSwitchedOnEvent.EditValue = null;

                if (input.SwitchedOffEvent != null)
                    txtSwitchedOffEvent.EditValue = input.SwitchedOffEvent.CodeAndName;
                else
                    txtSwitchedOffEvent.EditValue = null;
            }
        }

        /// <summary>
        /// Virtual so a derived view can change the shown name. input is already known to be
        /// non-null when FillControls calls it.
        /// </summary>
        protected virtual string GetName(Input input) {
            return input.Name;
        } 
        #endregion

        #region ClearDeviceObjectInformation()

        /// <summary>
        /// Clears only the six fields that FillDeviceObjectInformation writes. The device object
        /// name in txtDeviceObject is kept.
        /// </summary>
        public void ClearDeviceObjectInformation() {
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;
        }

        #endregion

        #region FillDeviceObjectInformation()

        /// <summary>
        /// deviceObject must not be null because it is dereferenced at once. The type is always
        /// written, and the five device fields depend on whether Device is set.
        /// </summary>
        public void FillDeviceObjectInformation(DeviceObject deviceObject) {
            txtType.Text = deviceObject.DisplayType;

            if (deviceObject.Device != null) {
                txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
                txtComment.Text = deviceObject.Comment;
                txtIPAddress.Text = deviceObject.Device.ExternalAddress;
                txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
                txtDevice.Text = deviceObject.Device.DisplayName;
            }
            else {
                // The chained assignment writes UnknownValueText to all five editors. If that
                // property was never set, they receive null.
                txtDeviceObjectInfo.Text = txtComment.Text = txtIPAddress.Text = txtRSAddress.Text = txtDevice.Text = UnknownValueText;
            }
        }

        #endregion

        #region FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)

        /// <summary>
        /// The list items must expose the Name and Value members named in the designer. Only the
        /// list reference is assigned, so later changes to the list are not copied into the lookup.
        /// </summary>
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues) {
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
            // Removes the Combo button added in InitializeComponent, so no dropdown arrow shows in
            // this read-only view.
            cmbKeypadShortcut.Properties.Buttons.Clear();
        }

        #endregion

        #region OnTestCommand()

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnTestCommand() {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #endregion

        #region Properties

        #region Labels

        /// <summary>
        /// Most label setters also write CustomizationFormText. LabelType, LabelDeviceObject,
        /// LabelLcdMessage, LabelKeypadShortcut and LabelDescription set only the visible caption.
        /// </summary>
        public string LabelName {
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelDeviceObjectInfo {
            set { itemDeviceObjectInfo.Text = itemDeviceObjectInfo.CustomizationFormText = value; }
        }

        public string LabelComment {
            set { itemComment.Text = itemComment.CustomizationFormText = value; }
        }

        public string LabelIPAddress {
            set { itemIPAddress.Text = itemIPAddress.CustomizationFormText = value; }
        }

        public string LabelRSAddress {
            set { itemRSAddress.Text = itemRSAddress.CustomizationFormText = value; }
        }

        public string LabelDevice {
            set { itemDevice.Text = itemDevice.CustomizationFormText = value; }
        }

        public string LabelType {
            set { itemType.Text = value; }
        }

        public string LabelDeviceObject {
            set { itemDeviceObject.Text = value; }
        }

        public string LabelActivityScheduel {
            set { itemActivitySchedule.Text = itemActivitySchedule.CustomizationFormText = value; }
        }

        public string LabelBelongsTo {
            set { itemBelongsTo.Text = itemBelongsTo.CustomizationFormText = value; }
        }

        public string LabelMultifunction {
            set { itemMultifunctionInput.Text = itemMultifunctionInput.CustomizationFormText = value; }
        }

        public string LabelFunctionLimit {
            set { itemFunctionLimit.Text = itemFunctionLimit.CustomizationFormText = value; }
        }

        public string LabelLcdMessage {
            set { itemLcdMessage.Text = value; }
        }

        public string LabelKeypadShortcut {
            set { itemKeypadShortcut.Text = value; }
        }

        public string LabelRegisterEventOnSwitchedOn {
            set { itemRegisterEventOnSwitchedOn.Text = itemRegisterEventOnSwitchedOn.CustomizationFormText = value; }
        }

        public string LabelSwitchedOnEventCode {
            set { itemSwitchedOnEvent.Text = itemSwitchedOnEvent.CustomizationFormText = value; }
        }

        public string LabelRegisterEventOnSwitchedOff  {
            set { itemRegisterEventOnSwitchedOff.Text = itemRegisterEventOnSwitchedOff.CustomizationFormText = value; }
        }

        public string LabelSwitchedOffEventCode {
            set { itemSwitchedOffEvent.Text = itemSwitchedOffEvent.CustomizationFormText = value; }
        }

        public string LabelDescription {
            set { itemDescription.Text = value; }
        }

        #region Null Text

        /// <summary>
        /// NullText shows only while the editor's EditValue is null, as FillControls leaves it for
        /// a missing device object or event.
        /// </summary>
        public string LabelDeviceObjectNullText {
            set { txtDeviceObject.Properties.NullText = value; }
        }

        public string LueSwitchedOnEvenNullText {
            set { txtSwitchedOnEvent.Properties.NullText = value; }
        }
        public string LueSwitchedOffEvenNullText {
            set { txtSwitchedOffEvent.Properties.NullText = value; }
        }

        #endregion

        /// <summary>
        /// Fallback text used by FillDeviceObjectInformation when the device object has no Device.
        /// It must be set before that call.
        /// </summary>
        public string UnknownValueText { get; set; }
        #endregion

        #region Groups' Titles

        public string GroupGeneralText {
            set { groupGeneral.Text = groupDeviceObject.CustomizationFormText = value; }
        }

        public string GroupAdditionalSettingsText {
            set { groupAdditionalSettings.Text = groupAdditionalSettings.CustomizationFormText = value; }
        }

        public string GroupDeviceObjectText {
            set { groupDeviceObject.Text = groupDeviceObject.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets only the visible caption. The customization form keeps the designer text.
        /// </summary>
        public string GroupEventLogText {
            set { groupEventLog.Text = value; }
        }

        #endregion

        #endregion
    }
}
