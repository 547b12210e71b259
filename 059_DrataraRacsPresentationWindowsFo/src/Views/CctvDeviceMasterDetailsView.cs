using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The camera devices document: their list above the focused one's details and channels.
    /// </summary>
    public class CctvDeviceMasterDetailsView : ComposedMasterDetailsView, ICctvDeviceMasterDetailsView
    {
        public CctvDeviceMasterDetailsView()
            : base(new CctvDeviceListView(), new CctvDeviceDetailsView(), new Cytabex.Presentation.WindowsForms.Views.CctvDeviceChannelListView())
        {
        }

        public new ICctvDeviceMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICctvDeviceMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>This view has no such tab.</summary>
        public void ToggleOranizationsTab(bool enable) { }
        public string TabDeviceChannelsText { set { TabGroup.TabPages[1].Text = value; } }
        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationsText { set { } }
    }
}
