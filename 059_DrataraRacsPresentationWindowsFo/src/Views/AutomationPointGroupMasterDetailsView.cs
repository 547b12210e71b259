using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The automation point groups document: their list above the focused one's details.
    /// </summary>
    public class AutomationPointGroupMasterDetailsView : ComposedMasterDetailsView, IAutomationPointGroupMasterDetailsView
    {
        public AutomationPointGroupMasterDetailsView()
            : base(new AutomationPointGroupListView(), new AutomationPointGroupDetailsView())
        {
        }

        public new IAutomationPointGroupMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAutomationPointGroupMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
