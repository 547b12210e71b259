using Dratara.Cytabex.Presentation.WindowsForms.Views;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The camera channels document: their list above the focused one's details.
    /// </summary>
    public class CctvDeviceChannelMasterDetailsView : ComposedMasterDetailsView, ICctvDeviceChannelMasterDetailsView
    {
        public CctvDeviceChannelMasterDetailsView()
            : base(new CctvDeviceChannelListView(), new CctvDeviceChannelDetailsView())
        {
        }

        public new ICctvDeviceChannelMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICctvDeviceChannelMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabChannelPresetsText { set { } }
        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabChannelPresetToursText { set { } }
    }
}
