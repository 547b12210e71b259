using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The function keys document: their list above the focused one's details and the objects that use it.
    /// </summary>
    public class FunctionKeyMasterDetailsView : ComposedMasterDetailsView, IFunctionKeyMasterDetailsView
    {
        public FunctionKeyMasterDetailsView()
            : base(new FunctionKeyListView(), new FunctionKeyDetailsView(), new FunctionKeyFunctionsListView())
        {
        }

        public new IFunctionKeyMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IFunctionKeyMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabAssignedFunctionsText { set => TabGroup.TabPages[1].Text = value; }
    }
}
