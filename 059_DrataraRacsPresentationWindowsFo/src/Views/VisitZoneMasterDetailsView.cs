using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The visit zones document: their list above the focused one's details.
    /// </summary>
    public class VisitZoneMasterDetailsView : ComposedMasterDetailsView, IVisitZoneMasterDetailsView
    {
        public VisitZoneMasterDetailsView()
            : base(new VisitZoneListView(), new VisitZoneDetailsView())
        {
        }

        public new IVisitZoneMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IVisitZoneMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabStartVisitPointsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabEndVisitPointsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationsText { set { } }

        /// <summary>This view has no organizations tab.</summary>
        public void ToggleOrganizationsTab(bool enable)
        {
        }
    }
}
