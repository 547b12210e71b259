// The plainest working form of the kone group controller call type master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The kone group controller call types document: their list above the focused one's details.
    /// </summary>
    public class KoneGroupControllerCallTypeMasterDetailsView : ComposedMasterDetailsView, IKoneGroupControllerCallTypeMasterDetailsView
    {
        public KoneGroupControllerCallTypeMasterDetailsView()
            : base(new KoneGroupControllerCallTypeListView(), new KoneGroupControllerCallTypeDetailsView())
        {
        }

        public new IKoneGroupControllerCallTypeMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IKoneGroupControllerCallTypeMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
