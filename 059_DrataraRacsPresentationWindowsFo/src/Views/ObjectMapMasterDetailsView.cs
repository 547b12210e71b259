// The plainest working form of the object map master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The object maps document: their list above the focused one's details.
    /// </summary>
    public class ObjectMapMasterDetailsView : ComposedMasterDetailsView, IObjectMapMasterDetailsView
    {
        public ObjectMapMasterDetailsView()
            : base(new ObjectMapListView(), new ObjectMapDetailsView())
        {
        }

        public new IObjectMapMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IObjectMapMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationsText { set { } }

        /// <summary>This view has no organizations tab.</summary>
        public void ToggleOranizationsTab(bool enable)
        {
        }
    }
}
