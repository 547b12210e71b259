// The plainest working form of the KONE group controller call type master-details view, which no file holds.
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The KONE group controller's call types document: their list above the focused one's details.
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
