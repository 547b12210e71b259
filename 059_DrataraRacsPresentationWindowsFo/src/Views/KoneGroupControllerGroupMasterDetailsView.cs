// The plainest working form of the KONE group master-details view, which no file holds.
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The KONE groups document: their list above the focused one's details, its destination operating panels,
    /// turnstile displays and floors.
    /// </summary>
    public class KoneGroupControllerGroupMasterDetailsView : ComposedMasterDetailsView, IKoneGroupControllerGroupMasterDetailsView
    {
        public KoneGroupControllerGroupMasterDetailsView()
            : base(new KoneGroupControllerGroupListView(), new KoneGroupControllerGroupDetailsView(),
                new KoneGroupControllerGroupDopAssignedListView(), new KoneGroupTurnstileDisplayAssignedListView(),
                new KoneGroupControllerGroupFloorAssignedListView())
        {
        }

        public new IKoneGroupControllerGroupMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IKoneGroupControllerGroupMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAccessMaskText { set { } }

        public string TabDopsText { set { TabGroup.TabPages[1].Text = value; } }

        public string TabTurnstileDisplaysText { set { TabGroup.TabPages[2].Text = value; } }

        public string TabFloorsText { set { TabGroup.TabPages[3].Text = value; } }
    }
}
