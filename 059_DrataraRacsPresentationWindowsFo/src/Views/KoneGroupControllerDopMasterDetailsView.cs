// The plainest working form of the kone group controller dop master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The kone group controller dops document: their list above the focused one's details.
    /// </summary>
    public class KoneGroupControllerDopMasterDetailsView : ComposedMasterDetailsView, IKoneGroupControllerDopMasterDetailsView
    {
        public KoneGroupControllerDopMasterDetailsView()
            : base(new KoneGroupControllerDopListView(), new KoneGroupControllerDopDetailsView())
        {
        }

        public new IKoneGroupControllerDopMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IKoneGroupControllerDopMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
