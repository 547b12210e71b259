/*
 * Imports event definitions from an import source into the event log, matching each incoming
 * record to a stored event by its numeric code. Execute records the operator action, loads stored
 * events and categories once, then either updates the matching event or inserts a new one for each
 * record, reporting progress after each. Category names from the import are resolved to IDs
 * against the loaded category list. Unknown names are reported and give no ID, and on update the
 * existing category is kept instead.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.EventLog;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Localization;

namespace Dratara.Racs.Infrastructure.Import
{
    public class ImportEvent : BaseImport
    {
        private readonly IEventLogProxyService _eventLogService;
        private readonly IEventMapper _eventMapper;
        /// <summary>
        /// Snapshot of stored events taken at the start of Execute. It is not reloaded, so events
        /// inserted during the run are not in it and existence is judged against the state before
        /// the import.
        /// </summary>
        private IList<Event> _eventsInDatasource;
        private IList<EventLogEntryCategory> _categories;

        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        public ImportEvent(IServerProxy serverProxy, IImportSource importSource)
            : base(serverProxy, importSource)
        {
            _eventLogService = serverProxy.GetService<IEventLogProxyService>();
            _eventMapper = serverProxy.GetService<IEventMapper>();

            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
        }

        public override void Execute(CancellationToken cancellationToken)
        {
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)SecurityModuleTypes.Configuration, (short)OperatorActivityActions.ImportEvents, null, "", "", "");

            _eventsInDatasource = _eventLogService.GetAllEvents();
            _categories = _eventLogService.GetAllCategories();
            var eventsData = ImportSource.GetEvents();

            ImportedObjectsCount = eventsData.Count;
            int processedEntitiesCount = 0;
            foreach (var eventData in eventsData)
            {
                // Cancellation stops between records: records already saved stay saved and no
                // further progress is reported.
                if (cancellationToken.IsCancellationRequested)
                    return;

                if (EventAlreadyExist(eventData.Code))
                    UpdateEvent(eventData);
                else InsertEvent(eventData);

                NotifyProgress(++processedEntitiesCount);
            }
        }

        private bool EventAlreadyExist(int code)
        {
            return _eventsInDatasource.Any(ev => ev.Code == code);
        }

        private void InsertEvent(EventData eventData)
        {
            SaveInvoke(
                () =>
                    {
                        var @event = _eventMapper.Map(eventData);

                        // Only events the mapper marks as user events are inserted. Any other
                        // mapped event is dropped without a message.
                        if (@event.IsUserEvent)
                        {
                            @event.DefaultCategoryID = GetCategoryIdWithLoggingError(eventData);
                            _eventLogService.InsertEvent(@event);
                        }
                    });
        }

        private void UpdateEvent(EventData eventData)
        {
            SaveInvoke(
                () =>
                    {
                        // The stored event supplies both the ID for the new state and the old
                        // state handed to UpdateEvent.
                        var eventInDb = _eventsInDatasource.FirstOrDefault(e => e.Code == eventData.Code);
                        if (eventInDb != null)
                        {
                            var updatedEvent = MapForUpdate(eventData, eventInDb);
                            _eventLogService.UpdateEvent(eventInDb, updatedEvent, false);
                        }
                    });
        }

        private Event MapForUpdate(EventData eventData, Event eventInDb)
        {
            var updatedEvent = _eventMapper.Map(eventData);
            // Copying the stored ID makes the mapped object carry the identity of the existing
            // event, so the update targets it.
            updatedEvent.ID = eventInDb.ID;
            updatedEvent.DefaultCategoryID = GetCategoryIdWithLoggingErrorForUpdateOperation(eventData, eventInDb);

            // For system events the imported descriptive fields are discarded and the stored Name,
            // Description, LocationType and SourceType are kept, so only the remaining mapped
            // fields and the category change.
            if (updatedEvent.IsSystemEvent)
            {
                updatedEvent.Name = eventInDb.Name;
                updatedEvent.Description = eventInDb.Description;
                updatedEvent.LocationType = eventInDb.LocationType;
                updatedEvent.SourceType = eventInDb.SourceType;
            }

            return updatedEvent;
        }

        /// <summary>
        /// Distinguishes an empty category name from an unknown one. An empty name gives null and
        /// clears the category, while a name matching no category, already reported, keeps the
        /// stored DefaultCategoryID. Example: with stored category 7, an import naming a missing
        /// category logs an error and keeps 7, and an import naming none gives null.
        /// </summary>
        private int? GetCategoryIdWithLoggingErrorForUpdateOperation(EventData eventData, Event eventInDb)
        {
            int? id = GetCategoryIdWithLoggingError(eventData);
            if (!id.HasValue && !string.IsNullOrEmpty(eventData.DefaultCategoryName))
            {
                return eventInDb.DefaultCategoryID;
            }

            return id;
        }

        private int? GetCategoryIdWithLoggingError(EventData eventData)
        {
            // Requesting no category is not an error, so nothing is logged.
            if (eventData.DefaultCategoryName.IsNullOrEmpty())
            {
                return null;
            }

            // Matching uses string ==, so names must agree exactly, including case.
            var category = _categories.FirstOrDefault(cat => cat.Name == eventData.DefaultCategoryName);
            if (category == null)
            {
                LogAndNotifyError(ImportErrorMessagesLocalization.EventCannotFindCategory.FormatWith(eventData.DefaultCategoryName, eventData.Code, eventData.Name));
                return null;
            }

            return category.ID;
        }

        public override ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.Event; }
        }
    }
}
