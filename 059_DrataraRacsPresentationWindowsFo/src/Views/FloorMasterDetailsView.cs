using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The floors document: their list above the focused one's details.
    /// </summary>
    public class FloorMasterDetailsView : ComposedMasterDetailsView, IFloorMasterDetailsView
    {
        public FloorMasterDetailsView()
            : base(new FloorListView(), new FloorDetailsView())
        {
        }

        public new IFloorMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IFloorMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
