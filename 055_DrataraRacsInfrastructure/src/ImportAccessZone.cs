/*
 * Imports access zones from a RACS import source into the server, updating zones whose name
 * already exists and inserting the rest. Execute writes one operator activity entry, then loads
 * all existing zones, access controllers and schedules once and reads every zone record from the
 * source. Each record goes to Update or Insert, which resolve the controller and schedule names
 * against the loaded lists, save the zone, and then pass it to the assigned-objects importer. A
 * failure on one record is logged and raised through the Error event, and the loop moves on to the
 * next record.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Auditing.OperatorActivityLog;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Import.HelperImporters;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// Runs as an import command; callers subscribe to the progress and message events before
    /// calling Execute.
    /// </summary>
    public class ImportAccessZone : IImportCommand
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Total number of source records, set in Execute and used as the divisor when progress
        /// percentages are computed.
        /// </summary>
        private int _dataToImportCount;
        /// <summary>
        /// Snapshot of server zones taken at the start of Execute and not refreshed after inserts,
        /// so a name that appears twice in the source but not on the server goes to Insert both
        /// times.
        /// </summary>
        private IList<AccessZone> _objectsInDatasource;
        private readonly IAccessZoneProxyService _objectService;
        private readonly IAccessZoneMapper _objectMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IScheduleProxyService _scheduleService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly Dratara.Application.Services.AuthorizationService.IAuthorizationService _authorizationService;

        /// <summary>
        /// Lookup lists loaded once per run; later changes on the server are not seen until the
        /// next Execute.
        /// </summary>
        private IList<AccessController> _accessControllers;
        private IList<Schedule> _schedules;
        private readonly AccessZoneAssignedObjectsImporter _accessZoneAssignedObjectsImporter;

        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;
        
        /// <summary>
        /// Only the proxy and the zone service are checked for null. The import source must
        /// implement IRacsImportSource, because the cast yields null otherwise and Execute then
        /// fails when it reads zones from it.
        /// </summary>
        public ImportAccessZone(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectService = serverProxy.GetService<IAccessZoneProxyService>();
            _objectMapper = serverProxy.GetService<IAccessZoneMapper>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _scheduleService = serverProxy.GetService<IScheduleProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<Dratara.Application.Services.AuthorizationService.IAuthorizationService>();

            var functionsService = serverProxy.GetService<IFunctionService>();

            if (_objectService == null)
            {
                throw new ArgumentNullException("accessZoneService");
            }

            // Passing NotifyError lets errors about assigned objects reach this command's Error
            // subscribers.
            _accessZoneAssignedObjectsImporter = new AccessZoneAssignedObjectsImporter(NotifyError, _logger,
                _objectService, _accessControllerService, functionsService);

            _importSource = importSource as IRacsImportSource;
        }

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.AccessZone; }
        }

        /// <summary>
        /// Exceptions from loading the server lists or the source records are not caught here and
        /// end the run. Cancellation is checked before each record, so records already saved stay
        /// saved.
        /// </summary>
        public void Execute(CancellationToken cancellationToken)
        {
            // The activity entry is written before any data is read, once per run, even if the
            // import later stops or is cancelled.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)LogCategory.Operator, (short)LogEvent.ImportData,
                                        null,
                                        "", "","");

            _objectsInDatasource = _objectService.GetAllListItems();
            _accessControllers = _accessControllerService.GetAllListItems();
            _schedules = _scheduleService.GetAllListItems();

            IList<AccessZoneData> listOfObjectsData = _importSource.GetAccessZones();

            _dataToImportCount = listOfObjectsData.Count;
            int processedItems = 0;

            foreach (AccessZoneData data in listOfObjectsData)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                if (AlreadyExist(data.Name))
                {
                    Update(data);
                }
                else
                {
                    Insert(data);
                }

                // The pre-increment makes the first report count one record; with three records
                // the reported values are 33, 66 and 100.
                NotifyProgress(++processedItems);
            }
        }

        /// <summary>
        /// Name match is exact and case-sensitive, so "Lobby" and "lobby" are treated as different
        /// zones.
        /// </summary>
        private bool AlreadyExist(string name)
        {
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        /// <summary>
        /// Replaces a stored zone with the mapped source data. The stored zone is cloned first so
        /// that the service receives the state before the change along with the new object.
        /// </summary>
        private void Update(AccessZoneData accessZoneData)
        {
            try
            {
                AccessZone storedObject = _objectsInDatasource.FirstOrDefault(o => o.Name == accessZoneData.Name);

                if (storedObject != null)
                {
                    AccessZone previouseStateObject = storedObject.Clone();
                    AccessZone objectFromSource = _objectMapper.Map(accessZoneData);

                    // Copying both identifiers makes the mapped object refer to the existing zone
                    // instead of describing a new one.
                    objectFromSource.ID = storedObject.ID;
                    objectFromSource.GlobalID = storedObject.GlobalID;

                    // A null controller name is coalesced to an empty string, so it only matches a
                    // controller whose name is empty.
                    AccessController accesscontoller = _accessControllers.FirstOrDefault(accessController => accessController.Name.Equals(accessZoneData.AccessControllerName ?? string.Empty));

                    if (accesscontoller != null)
                    {
                        objectFromSource.AccessControllerID = accesscontoller.ID;
                    }
                    else
                    {
                        // The controller is required: without a match the zone is not saved and
                        // its assigned objects are skipped.
                        NotifyAccessControllerNotExistError(objectFromSource.Name, accessZoneData.AccessControllerName);
                        return;
                    }

                    // Schedules are optional; when no match is found, the schedule ID is left as
                    // the mapper produced it.
                    Schedule schedule = _schedules.FirstOrDefault(scheduleItem => scheduleItem.Name.Equals(accessZoneData.OccupancyResetScheduleName ?? string.Empty));

                    if (schedule != null)
                    {
                        objectFromSource.OccupancyResetScheduleID = schedule.ID;    
                    }

                    Schedule scheduleTwo = _schedules.FirstOrDefault(scheduleItem => scheduleItem.Name.Equals(accessZoneData.PassbackResetScheduleName ?? string.Empty));

                    if (scheduleTwo != null)
                    {
                        objectFromSource.PassbackResetScheduleID = scheduleTwo.ID;
                    }

                    _objectService.Update(previouseStateObject, objectFromSource, true);
                    _accessZoneAssignedObjectsImporter.InsertAssignedObjectsForUpdateOperation(accessZoneData,
                        objectFromSource);
                }
            }
            catch (ValidationException exception)
            {
                // Only the first validation message is reported, even when the result holds
                // several.
                string validationErrorText = exception.ValidationResult.ValidationInformations.First().Message;
                string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorText);
                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch (Exception exception)
            {
                _logger.Error(exception.Message);
                NotifyError(exception.Message);
            }
        }

        /// <summary>
        /// Creates a new zone from the source data, following the same controller and schedule
        /// rules as Update.
        /// </summary>
        private void Insert(AccessZoneData accessZoneData)
        {
            try
            {
                AccessZone objectFromSource = _objectMapper.Map(accessZoneData);

                AccessController accessController = _accessControllers.FirstOrDefault(accessControllerr => accessControllerr.Name.Equals(accessZoneData.AccessControllerName ?? string.Empty));

                if (accessController != null)
                {
                    objectFromSource.AccessControllerID = accessController.ID;
                }
                else
                {
                    NotifyAccessControllerNotExistError(objectFromSource.Name, accessZoneData.AccessControllerName);
                    return;
                }

                Schedule schedule = _schedules.FirstOrDefault(scheduleItem => scheduleItem.Name.Equals(accessZoneData.OccupancyResetScheduleName ?? string.Empty));

                if (schedule != null)
                {
                    objectFromSource.OccupancyResetScheduleID = schedule.ID;
                }

                Schedule scheduleTwo = _schedules.FirstOrDefault(scheduleItem => scheduleItem.Name.Equals(accessZoneData.PassbackResetScheduleName ?? string.Empty));
                if (scheduleTwo != null)
                {
                    objectFromSource.PassbackResetScheduleID = scheduleTwo.ID;
                }

                // The service returns the new zone's ID, which is used to read the zone back.
                int insertedObjectID = _objectService.Insert(objectFromSource);

                // The assigned-objects importer is given the zone as stored on the server rather
                // than the locally mapped object.
                AccessZone objectJustInserted = _objectService.GetById(insertedObjectID);

                _accessZoneAssignedObjectsImporter.InsertAssignedObjectsForInsertOperation(accessZoneData, objectJustInserted);
            }
            catch (ValidationException exception)
            {
                string validationErrorText = exception.ValidationResult.ValidationInformations.First().Message;
                string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorText);
                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch (Exception exception)
            {
                _logger.Error(exception.Message);
                NotifyError(exception.Message);
            }
        }

        /// <summary>
        /// Builds a localized message that names the object types and both names, then logs it and
        /// raises Error.
        /// </summary>
        private void NotifyAccessControllerNotExistError(string objectName, string accessControllerName)
        {
            string errorMessage = ImportExceptionMessagesLocalization.AccessControllerWithSpecifiedNameNotExist.FormatWith(SystemObjectNames.AccessZone, objectName,
                                                         SystemObjectNames.AccessController, accessControllerName);
            _logger.Error(errorMessage);
            NotifyError(errorMessage);
        }

        /// <summary>
        /// With no subscribers nothing is raised; callers have already written the message to the
        /// log by then.
        /// </summary>
        private void NotifyError(string errorText)
        {
            if (Error != null)
            {
                Error.Invoke(new ImportMessageEventArgs(errorText));
            }
        }

        /// <summary>
        /// Integer division truncates, so 2 of 3 records gives 200 / 3 = 66. This is only called
        /// from the loop in Execute, so the count is at least one here.
        /// </summary>
        private void NotifyProgress(int processedEntities)
        {
            if (ProgressChanged != null)
            {
                int percentsDone = processedEntities * 100 / _dataToImportCount;
                ProgressChanged.Invoke(new ImportProgressChangedEventArgs(percentsDone));
            }
        }
    }
}
