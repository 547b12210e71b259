using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The devices document: their list above the focused one's details.
    /// </summary>
    public class DeviceMasterDetailsView : ComposedMasterDetailsView, IDeviceMasterDetailsView
    {
        public DeviceMasterDetailsView()
            : base(new DeviceListView(), new DeviceDetailsView())
        {
        }

        public new IDeviceMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IDeviceMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabObjectsText { set { } }
    }
}
