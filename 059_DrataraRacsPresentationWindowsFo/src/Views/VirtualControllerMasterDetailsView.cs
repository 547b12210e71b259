// The plainest working form of the virtual controllers' master-details view, which no file holds.
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The virtual controllers document: their list above the focused one's details. No view of a controller's
    /// resources stands in the tree, so there is no resources tab to show.
    /// </summary>
    public class VirtualControllerMasterDetailsView : ComposedMasterDetailsView, IVirtualControllerMasterDetailsView
    {
        public VirtualControllerMasterDetailsView()
            : base(new VirtualControllerListView(), new VirtualControllerDetailsView())
        {
        }

        public new IVirtualControllerMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IVirtualControllerMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public void ShowResourcesTab(bool show)
        {
        }

        public string TabResourcesText { set { } }
    }
}
