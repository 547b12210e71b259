// The plainest working form of the port master group master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The port master groups document: their list above the focused one's details.
    /// </summary>
    public class PortMasterGroupMasterDetailsView : ComposedMasterDetailsView, IPortMasterGroupMasterDetailsView
    {
        public PortMasterGroupMasterDetailsView()
            : base(new PortMasterGroupListView(), new PortMasterGroupDetailsView())
        {
        }

        public new IPortMasterGroupMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IPortMasterGroupMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
