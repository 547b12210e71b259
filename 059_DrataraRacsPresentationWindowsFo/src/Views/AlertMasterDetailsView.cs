/*
 * Pairs an alert list with an alert details view in the composed master-details base. The only
 * additions are the alert events handler, the header caption and the test command.
 */
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The alerts pane: the alerts raised for the operator above the focused one's details.
    /// </summary>
    public class AlertMasterDetailsView : ComposedMasterDetailsView, IAlertMasterDetailsView
    {
        public AlertMasterDetailsView()
            : base(new AlertListView(), new AlertDetailsView())
        {
        }

        public new IAlertMasterDetailsViewEvents EventsHandler
        {
            // Because of the as cast, a handler of any other type reads as null, and OnTestCommand
            // then does nothing.
            get => base.EventsHandler as IAlertMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string HeaderText { set => Caption = value; }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
    }
}
