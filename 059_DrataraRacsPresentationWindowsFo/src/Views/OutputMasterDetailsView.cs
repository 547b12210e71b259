// The plainest working form of the output master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The outputs document: their list above the focused one's details and the objects that use it.
    /// </summary>
    public class OutputMasterDetailsView : ComposedMasterDetailsView, IOutputMasterDetailsView
    {
        public OutputMasterDetailsView()
            : base(new OutputListView(), new OutputDetailsView(), new OutputFunctionsListView())
        {
        }

        public new IOutputMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IOutputMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabAssignedFunctionsText { set => TabGroup.TabPages[1].Text = value; }
    }
}
