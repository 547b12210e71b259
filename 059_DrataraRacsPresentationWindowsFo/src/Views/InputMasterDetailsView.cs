using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The inputs document: their list above the focused one's details and the objects that use it.
    /// </summary>
    public class InputMasterDetailsView : ComposedMasterDetailsView, IInputMasterDetailsView
    {
        public InputMasterDetailsView()
            : base(new InputListView(), new InputDetailsView(), new InputFunctionsListView())
        {
        }

        public new IInputMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IInputMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabAssignedFunctionsText { set => TabGroup.TabPages[1].Text = value; }
    }
}
