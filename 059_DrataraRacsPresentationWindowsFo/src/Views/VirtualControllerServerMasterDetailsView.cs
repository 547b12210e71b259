/*
 * Joins the virtual controller server list and details views into one master-details view, and
 * types its events handler with the server-specific interface.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The virtual controller servers document: their list above the focused one's details.
    /// </summary>
    public class VirtualControllerServerMasterDetailsView : ComposedMasterDetailsView, IVirtualControllerServerMasterDetailsView
    {
        /// <summary>
        /// The list view first, the details view second.
        /// </summary>
        public VirtualControllerServerMasterDetailsView()
            : base(new VirtualControllerServerListView(), new VirtualControllerServerDetailsView())
        {
        }

        public new IVirtualControllerServerMasterDetailsViewEvents EventsHandler
        {
            // The as cast yields null when a handler of another type was stored.
            get => base.EventsHandler as IVirtualControllerServerMasterDetailsViewEvents;
            // The setter stores into the base, so there is a single shared handler.
            set => base.EventsHandler = value;
        }
    }
}
