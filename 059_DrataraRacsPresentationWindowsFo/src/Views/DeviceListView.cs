/*
 * Lists devices in a grid built from fixed property paths and captions, and adds three popup menu
 * items that forward to the presenter's replace, input read state and device state commands. The
 * presenter fills it through FillControls and can ask whether the filter row, rather than a
 * device, is focused.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The devices in their plainest form: name, controller, addresses, revisions, signature, description; the popup
    /// menu replaces the focused device or shows its inputs' or its own state.
    /// </summary>
    public class DeviceListView : PlainEntityListView<Device>, IDeviceListView
    {
        /// <summary>
        /// Sixteen strings give eight columns as path and caption pairs; "AccessController.Name"
        /// reaches into the device's controller for its name.
        /// </summary>
        public DeviceListView()
            : base("DisplayName", "Name", "AccessController.Name", "Controller", "ExternalAddress", "IP address",
                "InternalAddress", "RS address", "HardwareRevision", "Hardware revision", "FirmwareRevision", "Firmware revision",
                "Signature", "Signature", "Description", "Description")
        {
            // Each item forwards its click to the handler only when one of the right type is set.
            AddBarItemToPopUpMenu("_popupMenuItemReplace", "Replace", 4, null, true).ItemClick += (s, e) => EventsHandler?.OnReplaceDeviceCommand();
            AddBarItemToPopUpMenu("_popupMenuItemShowInputReadState", "Input read state", 4).ItemClick += (s, e) => EventsHandler?.OnShowInputReadStateCommand();
            AddBarItemToPopUpMenu("_popupMenuItemShowDeviceState", "Device state", 4).ItemClick += (s, e) => EventsHandler?.OnShowDeviceStatusCommand();
        }

        public new IDeviceListViewEvents EventsHandler
        {
            get => base.EventsHandler as IDeviceListViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Lets the presenter tell a focused filter row from a focused device before acting on the
        /// selection.
        /// </summary>
        public bool IsSelectedFilterRow => IsFilterRowFocused();

        public string GridColumnCommentCaption { get; set; }
        public string GridColumnIpAddressCaption { get; set; }
        public string GridColumnRsAddressCaption { get; set; }
        public string GridColumnHardwareRevisionCaption { get; set; }
        public string GridColumnFirmwareRevisionCaption { get; set; }
        public string GridColumnSignatureCaption { get; set; }
        public string GridColumnParentNameCaption { get; set; }
        public string ButtonReplaceText { set { } }
        public string ButtonShowInputReadStateText { set { } }
        public string ButtonShowDeviceStateText { set { } }

        public void FillControls(Device[] devices)
        {
            Fill(devices);
        }
    }
}
