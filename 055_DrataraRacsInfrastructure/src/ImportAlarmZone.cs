/*
 * Imports alarm zones from an import source into the server, matching each incoming zone to an
 * existing one by exact name. Execute runs two passes over the same source list. The first pass
 * updates or inserts each zone, resolving its access controller and optional arming schedule from
 * lists loaded once at the start. The second pass re-reads the stored zones and links each zone to
 * its parent by name. Failures are logged and raised through the Error event per zone, so one bad
 * record does not stop the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Import.HelperImporters;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;
using NLog;

namespace Dratara.Racs.Infrastructure
{
    public class ImportAlarmZone : IImportCommand
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Total progress steps, set to twice the source count because every zone is counted once
        /// in each pass.
        /// </summary>
        private int _dataToImportCount;
        /// <summary>
        /// Cached zone list used for name matching; it is reloaded after the first pass so the
        /// second pass can see zones inserted in that pass.
        /// </summary>
        private IList<AlarmZone> _objectsInDatasource;

        private readonly IAlarmZoneProxyService _objectService;
        private readonly IAlarmZoneMapper _objectMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IScheduleProxyService _scheduleService;

        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        /// <summary>
        /// Loaded once per Execute, so controllers or schedules created during this import are not
        /// seen by the lookups.
        /// </summary>
        private IList<AccessController> _accessControllers;
        private IList<Schedule> _schedules;

        private readonly AlarmZoneAssignedObjectsImporter _alarmZoneAssignedObjectsImporter;

        public ImportAlarmZone(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectService = serverProxy.GetService<IAlarmZoneProxyService>();
            _objectMapper = serverProxy.GetService<IAlarmZoneMapper>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _scheduleService = serverProxy.GetService<IScheduleProxyService>();

            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            var accessGroupFunctionService = serverProxy.GetService<IFunctionService>();

            // Of the resolved services, only the zone service is null-checked here; any other
            // missing service fails later, when it is first used.
            if (_objectService == null)
            {
                throw new ArgumentNullException("alarmZoneService");
            }

            // NotifyError is handed over as a callback, so errors raised while importing assigned
            // objects reach the same Error event subscribers as this class's own errors.
            _alarmZoneAssignedObjectsImporter = new AlarmZoneAssignedObjectsImporter(
                NotifyError,
                _logger,
                _objectService,
                _accessControllerService,
                accessGroupFunctionService);

            _importSource = importSource as IRacsImportSource;
        }

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.AlarmZone; }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;

        public void Execute(CancellationToken cancellationToken)
        {
            // Records an operator activity entry under the current session before any data is
            // read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104,
                1069,
                null, "", "", "");

            _objectsInDatasource = _objectService.GetAllListItems();
            _accessControllers = _accessControllerService.GetAllListItems();
            _schedules = _scheduleService.GetAllListItems();

            var objectsFromFile = _importSource.GetAlarmZones();

            // For example, 3 zones give 6 steps: steps 1 to 3 come from the insert/update pass and
            // steps 4 to 6 from the parent pass.
            _dataToImportCount = objectsFromFile.Count * 2;

            int processedEntities = 0;

            foreach (var alarmZoneData in objectsFromFile)
            {
                // Cancellation is checked only in this loop; returning here also skips the
                // parent-linking pass, so zones already written keep no parent link.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                if (AlreadyExist(alarmZoneData.Name))
                {
                    Update(alarmZoneData);
                }
                else
                {
                    Insert(alarmZoneData);
                }

                NotifyProgress(++processedEntities);
            }

            // The parent pass needs the IDs of zones inserted above, and those IDs exist only in a
            // fresh read.
            _objectsInDatasource = _objectService.GetAllListItems();

            // Parent links are set in a separate pass so that a zone can name a parent that
            // appears later in the source list.
            foreach (var alarmZoneData in objectsFromFile)
            {
                UpdateParent(alarmZoneData);
                NotifyProgress(++processedEntities);
            }
        }

        private bool AlreadyExist(string name)
        {
            // Exact, case-sensitive name comparison; "Zone A" and "zone a" count as different
            // zones.
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        private void Update(AlarmZoneData alarmZoneData)
        {
            try
            {
                var entityInDatasource = _objectsInDatasource
                    .FirstOrDefault(o => o.Name == alarmZoneData.Name);

                if (entityInDatasource != null)
                {
                    // The snapshot taken before mapping is passed to Update together with the new
                    // state.
                    var entityBeforeUpdate = entityInDatasource.Clone();

                    var objectMapped = _objectMapper.Map(alarmZoneData);

                    // Copying both identifiers makes the freshly mapped object replace the stored
                    // record instead of describing a new one.
                    objectMapped.ID = entityInDatasource.ID;
                    objectMapped.GlobalID = entityInDatasource.GlobalID;

                    // A null controller name is searched as an empty string, so it matches only a
                    // controller whose name is empty.
                    var accessController = _accessControllers.FirstOrDefault(x => x.Name.Equals(alarmZoneData.AccessControllerName ?? ""));

                    if (accessController != null)
                    {
                        objectMapped.AccessControllerID = accessController.ID;
                    }
                    else
                    {
                        // A controller is required: without a match the zone is not updated at all
                        // and its assigned objects are skipped.
                        NotifyAccessControllerNotExistError(alarmZoneData.Name, alarmZoneData.AccessControllerName);
                        return;
                    }

                    // The arming schedule is optional. An empty name leaves it unset with no
                    // error; a name with no match, or a schedule whose type is not Event, reports
                    // an error but still lets the zone be saved without that schedule.
                    var armingSchedule = _schedules.FirstOrDefault(schedule => schedule.Name == alarmZoneData.ArmingScheduleName);
                    if (armingSchedule == null)
                    {
                        if (!alarmZoneData.ArmingScheduleName.IsNullOrEmpty())
                        {
                            LogAndNotifyError(ImportErrorMessagesLocalization.AlarmZoneScheduleNotFound
                                .FormatWith(alarmZoneData.ArmingScheduleName, alarmZoneData.Name));
                        }
                    }
                    else if (armingSchedule.Type != (short) ScheduleType.Event)
                    {
                        LogAndNotifyError(ImportErrorMessagesLocalization.AlarmZoneArmingScheduleTypeNotEvent
                            .FormatWith(alarmZoneData.ArmingScheduleName, alarmZoneData.Name));
                    }
                    else
                    {
                        objectMapped.ArmingScheduleID = armingSchedule.ID;
                    }

                    _objectService.Update(entityBeforeUpdate, objectMapped, importMode:true);

                    // Assigned objects are imported only after the zone itself has been updated
                    // successfully.
                    _alarmZoneAssignedObjectsImporter.InsertAssignedObjectsForUpdateOperation(alarmZoneData,
                        objectMapped);
                }
            }
            catch (ValidationException exc)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation error text.
                string validationDetail = exc.ValidationResult.ValidationInformations.First().Message;
                string validationMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationDetail);
                LogAndNotifyError(validationMessage);
            }
            catch (Exception exc)
            {
                // Any other failure is reported by its message and the loop goes on with the next
                // zone.
                LogAndNotifyError(exc.Message);
            }
        }

        private void Insert(AlarmZoneData alarmZoneData)
        {
            try
            {
                // Insert follows the same controller and schedule rules as Update, but builds a
                // new entity with no existing identifiers.
                var alarmZone = _objectMapper.Map(alarmZoneData);

                var accessController = _accessControllers.FirstOrDefault(controller => controller.Name.Equals(alarmZoneData.AccessControllerName ?? ""));

                if (accessController != null)
                {
                    alarmZone.AccessControllerID = accessController.ID;
                }
                else
                {
                    NotifyAccessControllerNotExistError(alarmZoneData.Name, alarmZoneData.AccessControllerName);
                    return;
                }

                var armingSchedule = _schedules.FirstOrDefault(schedule => schedule.Name == alarmZoneData.ArmingScheduleName);
                if (armingSchedule == null)
                {
                    if (!alarmZoneData.ArmingScheduleName.IsNullOrEmpty())
                    {
                        LogAndNotifyError(ImportErrorMessagesLocalization.AlarmZoneScheduleNotFound
                            .FormatWith(alarmZoneData.ArmingScheduleName, alarmZoneData.Name));
                    }
                }
                else if (armingSchedule.Type != (short)ScheduleType.Event)
                {
                    LogAndNotifyError(ImportErrorMessagesLocalization.AlarmZoneArmingScheduleTypeNotEvent
                        .FormatWith(alarmZoneData.ArmingScheduleName, alarmZoneData.Name));
                }
                else
                {
                    alarmZone.ArmingScheduleID = armingSchedule.ID;
                }

                var insertedId = _objectService.Insert(alarmZone);
                // The zone is read back by its new ID so that the assigned-objects importer works
                // with the stored entity, not the mapped one.
                var insertedZone = _objectService.GetById(insertedId);

                _alarmZoneAssignedObjectsImporter.InsertAssignedObjectsForInsertOperation(alarmZoneData, insertedZone);
            }
            catch (ValidationException exc)
            {
                string validationDetail = exc.ValidationResult.ValidationInformations.First().Message;
                string validationMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationDetail);
                LogAndNotifyError(validationMessage);
            }
            catch (Exception exc)
            {
                LogAndNotifyError(exc.Message);
            }
        }

        private void UpdateParent(AlarmZoneData alarmZoneData)
        {
            try
            {
                // Zones without a parent name are left untouched; if the zone or its named parent
                // is not in the refreshed list, the zone is also skipped silently.
                if (!alarmZoneData.ParentName.IsNullOrEmpty())
                {
                    var objectInDatasource = _objectsInDatasource.FirstOrDefault(zone => zone.Name == alarmZoneData.Name);
                    if (objectInDatasource != null)
                    {
                        var parentZone = _objectsInDatasource.FirstOrDefault(zone => zone.Name == alarmZoneData.ParentName);

                        if (parentZone != null)
                        {
                            var objectBeforeUpdate = objectInDatasource.Clone();

                            // The cached entity is changed in place after cloning; the clone keeps
                            // the state before the change for the update call.
                            objectInDatasource.ParentID = parentZone.ID;

                            _objectService.Update(objectBeforeUpdate, objectInDatasource, importMode:true);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                LogAndNotifyError(exc.Message);
            }
        }

        private void NotifyAccessControllerNotExistError(string objectName, string accessControllerName)
        {
            // The message is built from the alarm zone and access controller type names, the
            // zone's name and the controller name that could not be found.
            var errorMessage = ImportExceptionMessagesLocalization.AccessControllerWithSpecifiedNameNotExist
                .FormatWith(SystemObjectNames.AlarmZone, objectName, SystemObjectNames.AccessController, accessControllerName);

            LogAndNotifyError(errorMessage);
        }

        /// <summary>
        /// Writes to this class's log first, then raises the Error event.
        /// </summary>
        private void LogAndNotifyError(string errorText)
        {
            _logger.Error(errorText);
            NotifyError(errorText);
        }

        private void NotifyError(string errorText)
        {
            // With no subscribers the message goes nowhere except any log written beforehand.
            if (Error != null)
            {
                Error(new ImportMessageEventArgs(errorText));
            }
        }

        private void NotifyProgress(int processedEntities)
        {
            if (ProgressChanged != null)
            {
                // Integer division rounds down, so with 6 steps the first step reports 16 and the
                // last reports 100. Because this runs only after a zone is processed, the zero
                // step count of an empty source is never used as a divisor.
                var progress = (processedEntities*100)/_dataToImportCount;
                
                ProgressChanged(new ImportProgressChangedEventArgs(progress));
            }
        }
    }
}
