// The plainest working form of the object map master-details view, which no designer file holds.
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The object maps document: their list above the focused one's details and organizations.
    /// </summary>
    public class ObjectMapMasterDetailsView : ComposedMasterDetailsView, IObjectMapMasterDetailsView
    {
        public ObjectMapMasterDetailsView()
            : base(new ObjectMapListView(), new ObjectMapDetailsView(), new CommonOrganizationAssignedListView())
        {
        }

        public new IObjectMapMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IObjectMapMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabOrganizationsText { set => TabGroup.TabPages[1].Text = value; }

        public void ToggleOranizationsTab(bool enable)
        {
            TabGroup.TabPages[1].Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
