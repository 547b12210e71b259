using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The control commands document: their list above the focused one's details and the objects it is assigned to.
    /// </summary>
    public class ControlCommandMasterDetailsView : ComposedMasterDetailsView, IControlCommandMasterDetailsView
    {
        public ControlCommandMasterDetailsView()
            : base(new ControlCommandListView(), new ControlCommandDetailsView(), new ControlCommandFunctionsListView())
        {
        }

        public new IControlCommandMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IControlCommandMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabAssignedFunctionsText { set => TabGroup.TabPages[1].Text = value; }
    }
}
