using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The inputs document: their list above the focused one's details.
    /// </summary>
    public class InputMasterDetailsView : ComposedMasterDetailsView, IInputMasterDetailsView
    {
        public InputMasterDetailsView()
            : base(new InputListView(), new InputDetailsView())
        {
        }

        public new IInputMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IInputMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAssignedFunctionsText { set { } }
    }
}
