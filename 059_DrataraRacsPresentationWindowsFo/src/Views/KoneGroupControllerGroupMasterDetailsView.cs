// The plainest working form of the kone group controller group master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The kone group controller groups document: their list above the focused one's details.
    /// </summary>
    public class KoneGroupControllerGroupMasterDetailsView : ComposedMasterDetailsView, IKoneGroupControllerGroupMasterDetailsView
    {
        public KoneGroupControllerGroupMasterDetailsView()
            : base(new KoneGroupControllerGroupListView(), new KoneGroupControllerGroupDetailsView())
        {
        }

        public new IKoneGroupControllerGroupMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IKoneGroupControllerGroupMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAccessMaskText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabDopsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabFloorsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabTurnstileDisplaysText { set { } }
    }
}
