// The plainest working form of the KONE destination operating panel master-details view, which no file holds.
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The KONE destination operating panels document: their list above the focused one's details.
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
