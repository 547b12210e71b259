/*
 * Imports access doors from an import source into the server, creating new doors and updating
 * those whose name already exists. Execute loads the current doors, access controllers, schedules
 * and door groups once, then handles each source row on its own. A row is an update when a stored
 * door has the same name, and an insert otherwise. The controller, schedule and group are looked
 * up by name in those cached lists and turned into IDs. A row whose controller name matches
 * nothing is reported and skipped. Problems in one row are reported through the Error event, and
 * the loop goes on to the next row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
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
using Dratara.Racs.Infrastructure.Utils.Operator;
using CancellationToken = System.Threading.CancellationToken;

namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// Import command for access doors; callers subscribe to ProgressChanged and Error before
    /// calling Execute.
    /// </summary>
    public class ImportAccessDoor : IImportCommand
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Number of source rows in the current run. It is the divisor for progress percentages.
        /// </summary>
        private int _dataToImportCount;
        /// <summary>
        /// Snapshot of stored doors taken at the start of Execute. Doors inserted during the run
        /// are not added to it, so a name that appears twice in the source is inserted twice rather
        /// than updated.
        /// </summary>
        private IList<AccessDoor> _objectsInDatasource;
        private readonly IAccessDoorProxyService _objectService;
        private readonly IAccessDoorMapper _objectMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IScheduleProxyService _scheduleService;
        private readonly IAccessDoorGroupProxyService _accessDoorGroupService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        /// <summary>
        /// Lookup lists filled by Execute and read by Insert and Update to turn names into IDs.
        /// They are empty until Execute has run.
        /// </summary>
        private IList<AccessController> _accessControllers;
        private IList<Schedule> _schedules;
        private IList<AccessDoorGroup> _accessDoorGroups;
        /// <summary>
        /// Handles the objects assigned to each door after the door itself is saved. Its errors go
        /// through NotifyError, so they reach the same Error event.
        /// </summary>
        private AccessDoorAssignedObjectsImporter _accessDoorAssignedObjectsImporter;

        /// <summary>
        /// Resolves every service from the proxy up front. Only the door service is checked for
        /// null, so a missing service of another kind surfaces later, when it is first used.
        /// </summary>
        public ImportAccessDoor(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectService = serverProxy.GetService<IAccessDoorProxyService>();
            _objectMapper = serverProxy.GetService<IAccessDoorMapper>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _scheduleService = serverProxy.GetService<IScheduleProxyService>();
            _accessDoorGroupService = serverProxy.GetService<IAccessDoorGroupProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            var functionService = serverProxy.GetService<IFunctionService>();

            if (_objectService == null)
            {
                throw new ArgumentNullException("accessDoorService");
            }

            // NotifyError is passed as a callback, so failures inside the helper importer reach
            // this command's Error subscribers.
            _accessDoorAssignedObjectsImporter = new AccessDoorAssignedObjectsImporter(NotifyError, _logger,
                _objectService, _accessControllerService, functionService);

            // The `as` cast gives null when the source does not implement IRacsImportSource, and
            // Execute relies on this field to read doors.
            _importSource = importSource as IRacsImportSource;
        }

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;

        /// <summary>
        /// Runs the whole import. The operator activity log entry is written first, then all lookup
        /// data is loaded once, so each row is matched against the state as it was when the run
        /// started.
        /// </summary>
        public void Execute(CancellationToken cancellationToken)
        {
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short) OperationType.Import,
                (short) OperatorActivitySubcategory.ImportAccessDoor, null, "", "", "");
            _objectsInDatasource = _objectService.GetAllListItems();
            _accessControllers = _accessControllerService.GetAllListItems();
            _schedules = _scheduleService.GetAllListItems();
            _accessDoorGroups = _accessDoorGroupService.GetAllListItems();

            var sourceData = _importSource.GetAccessDoors();

            _dataToImportCount = sourceData.Count;
            var processedEntities = 0;

            foreach (var accessDoorData in sourceData)
            {
                // Cancellation is checked before each row, so the row in progress always finishes.
                // Rows already saved stay saved, and no further progress is reported.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Matching is by name alone, with exact, case-sensitive string equality.
                if (AlreadyExist(accessDoorData.Name))
                {
                    Update(accessDoorData);
                }
                else
                {
                    Insert(accessDoorData);
                }

                // Progress is reported for every row, including rows that were skipped or failed.
                NotifyProgress(++processedEntities);
            }
        }

        private bool AlreadyExist(string name)
        {
            return _objectsInDatasource.Any(accessDoor => accessDoor.Name.Equals(name));
        }

        /// <summary>
        /// Builds a fresh entity from the source row and keeps the stored door's ID and GlobalID,
        /// so the server treats it as the same door. The stored door is cloned first so that the
        /// update call gets both the old and the new state.
        /// </summary>
        private void Update(AccessDoorData accessDoorData)
        {
            try
            {
                var accessDoor =
                    _objectsInDatasource.FirstOrDefault(o => o.Name == accessDoorData.Name);

                if (accessDoor != null)
                {
                    var oldAccessDoor = accessDoor.Clone();
                    var updatedAccessDoor = _objectMapper.Map(accessDoorData);
                    updatedAccessDoor.ID = accessDoor.ID;
                    updatedAccessDoor.GlobalID = accessDoor.GlobalID;

                    // A null controller name becomes the empty string, so it can only match a
                    // controller whose name is empty.
                    var accessController =
                        _accessControllers.FirstOrDefault(accsCntr => accsCntr.Name.Equals((accessDoorData.AccessControllerName) ?? ""));
                    if (accessController != null)
                    {
                        updatedAccessDoor.AccessControllerID = accessController.ID;
                    }
                    else
                    {
                        NotifyAccessControllerNotExistError(updatedAccessDoor.Name, accessDoorData.AccessControllerName);
                        // The door is left unchanged on the server when its controller cannot be
                        // found, because the controller is required.
                        return;
                    }

                    // Schedule and group are optional. When no name matches, the mapper's values
                    // for DoorModeScheduleId and GroupID are kept as they are.
                    var schedule =
                        _schedules.FirstOrDefault(x => x.Name.Equals((accessDoorData.DoorModeScheduleName) ?? ""));
                    if (schedule != null)
                    {
                        updatedAccessDoor.DoorModeScheduleId = schedule.ID;
                    }

                    var accessDoorGroup = _accessDoorGroups.FirstOrDefault(x => x.Name.Equals((accessDoorData.GroupName) ?? ""));
                    if (accessDoorGroup != null)
                    {
                        updatedAccessDoor.GroupID = accessDoorGroup.ID;
                    }

                    _objectService.Update(oldAccessDoor, updatedAccessDoor, true);

                    // Assigned objects are handled only after the door update has succeeded. If
                    // the update throws, this step is skipped for that row.
                    _accessDoorAssignedObjectsImporter.InsertAssignedObjectsForUpdateOperation(accessDoorData, updatedAccessDoor);
                }
            }
            catch (ValidationException validationException)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation error text.
                var validationError = validationException.ValidationResult.ValidationInformations.First().Message;
                var errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationError);
                _logger.Error(errorText);
                NotifyError(errorText);
            }
            catch (Exception exception)
            {
                // Any other failure is logged and reported by its message only, and the import
                // goes on with the next row.
                _logger.Error(exception.Message);
                NotifyError(exception.Message);
            }
        }

        /// <summary>
        /// Same name resolution as Update, but the door is created first. It is then read back by
        /// its new ID, so the assigned-objects step works with the door as the server stored it.
        /// </summary>
        private void Insert(AccessDoorData accessDoorData)
        {
            try
            {
                var accessDoor = _objectMapper.Map(accessDoorData);

                var accessController =
                        _accessControllers.FirstOrDefault(controller => controller.Name.Equals((accessDoorData.AccessControllerName) ?? ""));
                if (accessController != null)
                {
                    accessDoor.AccessControllerID = accessController.ID;
                }
                else
                {
                    NotifyAccessControllerNotExistError(accessDoor.Name, accessDoorData.AccessControllerName);
                    return;
                }

                var schedule =
                    _schedules.FirstOrDefault(x => x.Name.Equals((accessDoorData.DoorModeScheduleName) ?? ""));

                if (schedule != null)
                {
                    accessDoor.DoorModeScheduleId = schedule.ID;
                }

                var accessDoorGroup = _accessDoorGroups.FirstOrDefault(x => x.Name.Equals((accessDoorData.GroupName) ?? ""));

                if (accessDoorGroup != null)
                {
                    accessDoor.GroupID = accessDoorGroup.ID;
                }

                var accessDoorId = _objectService.Insert(accessDoor);
                var updatedAccessDoor = _objectService.GetById(accessDoorId);

                _accessDoorAssignedObjectsImporter.InsertAssignedObjectsForInsertOperation(accessDoorData, updatedAccessDoor);
            }
            catch (ValidationException validationException)
            {
                var validationError = validationException.ValidationResult.ValidationInformations.First().Message;
                var errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationError);
                _logger.Error(errorText);
                NotifyError(errorText);
            }
            catch (Exception exception)
            {
                _logger.Error(exception.Message);
                NotifyError(exception.Message);
            }
        }

        /// <summary>
        /// Builds the localized message naming the door and the controller name that was not found,
        /// then both logs it and raises Error.
        /// </summary>
        private void NotifyAccessControllerNotExistError(string objectName, string accessControllerName)
        {
            var messageText =
                ImportExceptionMessagesLocalization.AccessControllerWithSpecifiedNameNotExist.FormatWith(
                    SystemObjectNames.AccessDoor(AccessControllerType.Invalid), objectName,
                    SystemObjectNames.AccessController, accessControllerName);
            _logger.Error(messageText);
            NotifyError(messageText);
        }

        /// <summary>
        /// Raises Error only when there is a subscriber. Without one, the message goes only to the
        /// log, for the callers that also log it.
        /// </summary>
        private void NotifyError(string errorText)
        {
            if (Error != null)
            {
                Error(new ImportMessageEventArgs(errorText));
            }
        }

        private void NotifyProgress(int processedEntities)
        {
            if (ProgressChanged != null)
            {
                // Integer percentage, rounded down; for example, row 3 of 8 gives 300/8 = 37. The
                // divisor is at least 1 here, because this is only called from inside the loop
                // over the source rows.
                var currentProgress = (processedEntities*100)/_dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(currentProgress));
            }
        }

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.AccessDoor; }
        }
    }
}
