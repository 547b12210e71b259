// The plainest working form of the operator activity log master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The operator activity logs document: their list above the focused one's details.
    /// </summary>
    public class OperatorActivityLogMasterDetailsView : ComposedMasterDetailsView, IOperatorActivityLogMasterDetailsView
    {
        public OperatorActivityLogMasterDetailsView()
            : base(new OperatorActivityLogListView(), new OperatorActivityLogDetailsView())
        {
        }

        public new IOperatorActivityLogMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IOperatorActivityLogMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
