/*
 * Shows a device as fixed English text lines, one per property. The label and group text setters
 * drop their values, so captions set by a presenter never reach the screen.
 */
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of a device in their plainest form: its name, addresses, revisions, signature, description.</summary>
    public class DeviceDetailsView : TextDetailsView, IDeviceDetailsView
    {
        public new IDeviceDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IDeviceDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Each of these setters discards its value; the prefixes in FillControls stay as written.
        /// </summary>
        public string LabelDevice { set { } }
        public string LabelComment { set { } }
        public string LabelIPAddress { set { } }
        public string LabelIPPort { set { } }
        public string LabelRSAddress { set { } }
        public string LabelHardwareRevision { set { } }
        public string LabelFirmwareRevision { set { } }
        public string LabelSignature { set { } }
        public string LabelDescription { set { } }
        public string GroupGeneralText { set { } }
        public string GroupDeviceInfoText { set { } }

        public void FillControls(Device device)
        {
            // The IP address line shows ExternalAddress and the RS address line InternalAddress; a
            // null property just leaves its prefix, so a device with no signature shows
            // "Signature: ".
            ShowLines("Device: " + device.DisplayName, "IP address: " + device.ExternalAddress, "RS address: " + device.InternalAddress,
                "Hardware revision: " + device.HardwareRevision, "Firmware revision: " + device.FirmwareRevision,
                "Signature: " + device.Signature, "Description: " + device.Description);
        }
    }
}
