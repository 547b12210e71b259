/*
 * Builds the devices document from a device list, the focused device's details and its objects
 * list, and lets the presenter rename the second tab.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The devices document: their list above the focused one's details and objects.
    /// </summary>
    public class DeviceMasterDetailsView : ComposedMasterDetailsView, IDeviceMasterDetailsView
    {
        public DeviceMasterDetailsView()
            : base(new DeviceListView(), new DeviceDetailsView(), new RacsNetDeviceObjectListView())
        {
        }

        public new IDeviceMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IDeviceMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Renames the tab at index 1, the second tab of TabGroup.
        /// </summary>
        public string TabObjectsText { set => TabGroup.TabPages[1].Text = value; }
    }
}
