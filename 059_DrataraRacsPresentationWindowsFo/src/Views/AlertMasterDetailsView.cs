// The plainest working form of the alerts' master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The alerts: their list above the focused one's details.
    /// </summary>
    public class AlertMasterDetailsView : ComposedMasterDetailsView, IAlertMasterDetailsView
    {
        public AlertMasterDetailsView()
            : base(new AlertListView(), new AlertDetailsView())
        {
        }

        public new IAlertMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAlertMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string HeaderText { set { Text = value; } }
    }
}
