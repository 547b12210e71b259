/*
 * Shows the details of the alert focused in the list. GetEntity fetches the event log entry of
 * that id from the server's event log service. FillControls pairs the entry with the matching
 * Alert from the list presenter given to the constructor; that Alert is the same object the list
 * holds, so a confirmation made in the list shows here too.
 */
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Helpers;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The details of the focused alert: its event log entry, with the names of the objects it
    /// names, and whether it requires and has its confirmation.
    /// </summary>
    public class AlertDetailsViewPresenter : EntityDetailsViewPresenter<IAlertDetailsView, EventLogEntry>, IAlertDetailsViewEvents
    {
        private readonly AlertListViewPresenter _listPresenter;

        public AlertDetailsViewPresenter(IServiceProvider services, string viewRunParameters, AlertListViewPresenter listPresenter)
            : base(services, viewRunParameters)
        {
            _listPresenter = listPresenter;
        }

        protected override EventLogEntry GetEntity(int id)
        {
            return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>().GetEntryById(id);
        }

        protected override void FillControls(EventLogEntry entry)
        {
            // When the list holds no alert with the entry's id, an Alert carrying only that ID and
            // Severity is built so the view still gets one.
            var alert = _listPresenter.GetAlert(entry.ID) ?? new Alert { ID = entry.ID, Severity = entry.Severity };
            DetailsView.FillSeverities(EventScreenLists.Severities);
            DetailsView.FillControls(alert, entry, Services.GetService<IServerProxy>().GetService<IEventLogEntryInfoGetter>());
        }
    }
}
