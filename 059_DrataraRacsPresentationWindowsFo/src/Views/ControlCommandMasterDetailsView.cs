using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The control commands document: their list above the focused one's details.
    /// </summary>
    public class ControlCommandMasterDetailsView : ComposedMasterDetailsView, IControlCommandMasterDetailsView
    {
        public ControlCommandMasterDetailsView()
            : base(new ControlCommandListView(), new ControlCommandDetailsView())
        {
        }

        public new IControlCommandMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IControlCommandMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAssignedFunctionsText { set { } }
    }
}
