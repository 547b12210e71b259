// The plainest working form of the operator session master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The operator sessions document: their list above the focused one's details.
    /// </summary>
    public class OperatorSessionMasterDetailsView : ComposedMasterDetailsView, IOperatorSessionMasterDetailsView
    {
        public OperatorSessionMasterDetailsView()
            : base(new OperatorSessionListView(), new OperatorSessionDetailsView())
        {
        }

        public new IOperatorSessionMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IOperatorSessionMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
