/*
 * Reads one event log entry by ID and fills the details view with it. The view also receives the
 * category list, the severity and notify-level lists, and the names the info getter resolves for
 * the entry. The external identifier is looked up once; it both fills its field and decides
 * whether that field is shown.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Infrastructure.Utils.Extensions;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused event log entry, with the names of the objects it names looked
    /// up by the event log's info getter, and its function named as the list names it.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryDetailsViewPresenter : EntityDetailsViewPresenter<IEventLogEntryDetailsView, EventLogEntry>,
        IEventLogEntryDetailsViewEvents
    {
        public EventLogEntryDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.EventLog;

        /// <summary>
        /// The service is fetched through the server proxy on every access; no reference to it is
        /// kept.
        /// </summary>
        private IEventLogProxyService EventLogService
        {
            get { return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>(); }
        }

        protected override EventLogEntry GetEntity(int id)
        {
            return EventLogService.GetEntryById(id);
        }

        protected override void FillControls(EventLogEntry entry)
        {
            // The info getter comes from the same server proxy as the event log service.
            var info = Services.GetService<IServerProxy>().GetService<IEventLogEntryInfoGetter>();
            var externalIdentifier = info.GetPersonExternalIdentifier(entry, null);
            // The arguments must follow the order FillControls declares. The external identifier,
            // person type and function pass null when they are absent, not an empty text. The
            // function number is cast to FunctionCode to get its name.
            DetailsView.FillControls(entry, EventLogService.GetAllCategories(), EventScreenLists.Severities, EventScreenLists.NotifyLevels,
                info.GetLocationName(entry, null),
                info.GetSourceName(entry, null),
                info.GetCommunicationServerName(entry, null),
                info.GetNetworkName(entry, null),
                info.GetControllerName(entry, null),
                info.GetPersonName(entry, null),
                externalIdentifier == null ? null : externalIdentifier.ToString(),
                entry.PersonType == null ? null : entry.PersonType.ToString(),
                info.GetGroupName(entry, null),
                entry.Function == null ? null : ((FunctionCode)entry.Function.Value).GetName(),
                info.GetOptionName(entry),
                info.GetCredentialName(entry, null));
            // The field is hidden only when no external identifier was found, which matches the
            // null passed for it above.
            if (externalIdentifier == null)
            {
                DetailsView.HideUserExternalIdentifierField();
            }
            else
            {
                DetailsView.ShowUserExternalIdentifierField();
            }
        }
    }
}
