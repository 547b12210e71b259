// The plainest working form of the credential data input add dialog, which no file holds.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new input's name, the device object it reads from (with that object's details) and its description.</summary>
    public class CredentialDataInputAddView : PlainFieldsEditView, ICredentialDataInputAddView
    {
        /// <summary>
        /// The six boxes from device to comment are read-only rows that show the chosen device
        /// object's details; only name and description are editable.
        /// </summary>
        private readonly TextBox name, description, device, ipAddress, rsAddress, version, firmware, comment;
        private readonly ComboBox deviceObject;

        public CredentialDataInputAddView()
        {
            Height = 400;
            name = TextField("LabelName", "Name");
            deviceObject = ChoiceField("LabelDeviceObject", "Device object");
            // Each DeviceObject item is shown by its DisplayName property.
            deviceObject.DisplayMember = "DisplayName";
            // A new selection raises OnDeviceObjectChanged when a handler is set, including a
            // selection made by SetDefaultValues.
            deviceObject.SelectedIndexChanged += (s, e) => EventsHandler?.OnDeviceObjectChanged();
            device = InformationField("LabelDevice", "Device");
            ipAddress = InformationField("LabelIPAddress", "IP address");
            rsAddress = InformationField("LabelRSAddress", "RS address");
            version = InformationField("LabelVersion", "Version");
            firmware = InformationField("LabelFirmware", "Firmware");
            comment = InformationField("LabelComment", "Comment");
            description = TextField("LabelDescription", "Description");
        }

        private TextBox InformationField(string key, string text)
        {
            // Makes an ordinary text row, then locks it against typing.
            var box = TextField(key, text);
            box.ReadOnly = true;
            return box;
        }

        public new ICredentialDataInputAddViewEvents EventsHandler
        {
            get => base.EventsHandler as ICredentialDataInputAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(IList<DeviceObject> availableDeviceObjects)
        {
            // Clearing first replaces any earlier list and drops the current selection; a null
            // list leaves the box empty.
            deviceObject.Items.Clear();
            deviceObject.Items.AddRange((availableDeviceObjects ?? new List<DeviceObject>()).ToArray<object>());
        }

        public void SetDefaultValues(CredentialDataInput credentialDataInput)
        {
            // The input must not be null; its name and description fill the boxes directly.
            name.Text = credentialDataInput.Name;
            description.Text = credentialDataInput.Description;
            // Selects the loaded object with the same ID. If none matches, SelectedItem becomes
            // null and nothing is selected, so FillControls must run first.
            deviceObject.SelectedItem = deviceObject.Items.OfType<DeviceObject>().FirstOrDefault(o => o.ID == credentialDataInput.DeviceObjectID);
        }

        public void SetName(string text) => name.Text = text;

        public void ClearDeviceObjectInformation()
        {
            // Empties all six information boxes; FillDeviceObjectInformation fills them again.
            foreach (var box in new[] { device, ipAddress, rsAddress, version, firmware, comment }) box.Text = string.Empty;
        }

        public void FillDeviceObjectInformation(DeviceObject shown)
        {
            // The object's own device name is preferred, then its device's display name. The
            // object must not be null, while a missing Device gives the unknown text.
            device.Text = Known(shown.DeviceName ?? shown.Device?.DisplayName);
            ipAddress.Text = Known(shown.Device?.ExternalAddress);
            rsAddress.Text = Known(shown.RSAddress);
            version.Text = Known(shown.Device?.HardwareRevision);
            firmware.Text = Known(shown.Device?.FirmwareRevision);
            comment.Text = Known(shown.Comment);
        }

        /// <summary>
        /// Null or empty text becomes UnknownValueText, "?" unless set otherwise: a device without
        /// an external address shows "?" as its IP address.
        /// </summary>
        private string Known(string text) => string.IsNullOrEmpty(text) ? UnknownValueText : text;

        public string CredentialDataInputName => name.Text;
        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        public int? DeviceObjectID => (deviceObject.SelectedItem as DeviceObject)?.ID;
        public string Description => description.Text;

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelDeviceObject { set => SetLabel("LabelDeviceObject", value); }
        public string LabelComment { set => SetLabel("LabelComment", value); }
        public string LabelIPAddress { set => SetLabel("LabelIPAddress", value); }
        public string LabelRSAddress { set => SetLabel("LabelRSAddress", value); }
        public string LabelDevice { set => SetLabel("LabelDevice", value); }
        public string LabelVersion { set => SetLabel("LabelVersion", value); }
        public string LabelFirmware { set => SetLabel("LabelFirmware", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        /// <summary>
        /// Read at fill time, so changing it leaves text already shown as it is.
        /// </summary>
        public string UnknownValueText { get; set; } = "?";
        /// <summary>
        /// These setters drop their text; no control of this form shows it.
        /// </summary>
        public string LabelDeviceObjectsInfo { set { } }
        public string GroupGeneralText { set { } }
        public string GroupDeviceTerminalText { set { } }
        public string LabelDeviceObjectNullText { set { } }
        public string LueDeviceObjectClearButtonText { set { } }
        public string GridColumnDescriptionCaption { set { } }
        public string GridColumnDeviceCaption { set { } }
        public string GridColumnObjectTypeCaption { set { } }
        public string GridColumnCommentCaption { set { } }
        public string GridColumnRsAddressCaption { set { } }
    }
}
