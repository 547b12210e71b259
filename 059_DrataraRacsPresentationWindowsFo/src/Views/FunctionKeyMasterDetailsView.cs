using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The function keys document: their list above the focused one's details.
    /// </summary>
    public class FunctionKeyMasterDetailsView : ComposedMasterDetailsView, IFunctionKeyMasterDetailsView
    {
        public FunctionKeyMasterDetailsView()
            : base(new FunctionKeyListView(), new FunctionKeyDetailsView())
        {
        }

        public new IFunctionKeyMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IFunctionKeyMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAssignedFunctionsText { set { } }
    }
}
