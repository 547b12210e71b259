/*
 * Imports access point records from an import source, inserting each record whose name is not yet
 * stored and updating the stored access point otherwise, and raises progress and error events for
 * the caller. Execute logs the import action, then loads the stored access points and each lookup
 * list (controllers, zones, schedules, policies, automation points, doors, credential data inputs,
 * time attendance modes) once, and all names and codes in the records are resolved against those
 * snapshots. For each record, Insert or Update maps it, requires a known access controller, lets
 * the nested AccessPointBuilder resolve its references and card event options, saves it, and then
 * assigns doors, credential data inputs and further assigned objects. A reference that cannot be
 * resolved is reported and replaced by an empty or default value, while an exception drops only
 * the current record and the loop goes on.
 */
using Dratara.Domain.Common.Entities;
namespace Dratara.Racs.Infrastructure
{
    using Dratara.Application.Services.AuthorizationService;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Infrastructure.Data.Core;
    using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
    using Dratara.Infrastructure.Data.Import;
    using Dratara.Infrastructure.Data.Import.Import.Localization;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Domain.MainModule.Dto;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using Dratara.Racs.Infrastructure.Import.Localization;
    using Dratara.Racs.Infrastructure.Import.Import.HelperImporters;
    using Dratara.Racs.Infrastructure.Import.Source;
    using Dratara.Application.Presenters.Core;
    
    /// <summary>
    /// Import command for access points. Its lookup lists are fields that Execute fills before the
    /// record loop, so GetObjectIdByName, GetObjectIdByCode and the nested builder all depend on
    /// Execute having loaded them first.
    /// </summary>
    public class ImportAccessPoint : IImportCommand
    {
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Number of records read from the source in the current run; NotifyProgress divides by it
        /// to turn a processed count into a percentage.
        /// </summary>
        private int _dataToImportCount;
        /// <summary>
        /// Snapshot of the stored access points, taken once at the start of Execute. Inserted
        /// records are not added to it, so each record's name is matched only against what was
        /// stored when the run began.
        /// </summary>
        private IList<AccessPoint> _objectsInDatasource;

        /// <summary>
        /// Access point service, used to read, insert and update access points and to assign doors
        /// and credential data inputs to them.
        /// </summary>
        private readonly IAccessPointProxyService _objectService;
        /// <summary>
        /// Turns an AccessPointData record into a new AccessPoint entity; Insert and Update both
        /// start from its result.
        /// </summary>
        private readonly IAccessPointMapper _objectMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IAccessZoneProxyService _accessZoneService;
        private readonly IAlarmZoneProxyService _alarmZoneService;
        private readonly IAutomationPointProxyService _automationPointService;
        private readonly IScheduleProxyService _scheduleService;
        private readonly ITimeAttendanceModeProxyService _timeAttendanceModeService;
        private readonly IFunctionService _functionService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        private readonly IAccessDoorProxyService _accessDoorService;
        private readonly ICredentialDataInputProxyService _credentialDataInputService;
        private readonly IAuthenticationPolicyProxyService _authenticationPolicyProxyService;

        /// <summary>
        /// Lookup snapshots loaded in Execute. GetObjectIdByName and GetObjectIdByCode search them,
        /// and the nested builder also reads some of them directly.
        /// </summary>
        private IList<AccessController> _accessControllers;
        private IList<Schedule> _schedules;
        private IList<AccessZone> _accessZones;
        private IList<AlarmZone> _alarmZones;
        private IList<AutomationPoint> _automationPoints;
        private IList<AuthenticationPolicy> _authenticationPolicies;
        private IList<TimeAttendanceMode> _timeAttendanceModes;
        private IList<AccessDoor> _accessDoors;
        private IList<CredentialDataInput> _credentialDataInputs;
        /// <summary>
        /// Handles the objects assigned to an access point once the access point itself has been
        /// saved; built in the constructor from the same services.
        /// </summary>
        private readonly AccessPointAssignedObjectsImporter _accessPointAssignedObjectsImporter;
        private AccessPointData _currentAccessPointData;
        private AccessPoint _currentAccessPoint;

        /// <summary>
        /// Resolves every service it needs from the server proxy up front, so Execute makes no
        /// further service lookups. A null proxy throws at once.
        /// </summary>
        public ImportAccessPoint(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
                throw new ArgumentNullException(nameof(serverProxy));

            _objectService = serverProxy.GetService<IAccessPointProxyService>();
            _objectMapper = serverProxy.GetService<IAccessPointMapper>();

            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _accessZoneService = serverProxy.GetService<IAccessZoneProxyService>();
            _alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();
            _automationPointService = serverProxy.GetService<IAutomationPointProxyService>();
            _scheduleService = serverProxy.GetService<IScheduleProxyService>();
            _authenticationPolicyProxyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();
            _accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();
            _credentialDataInputService = serverProxy.GetService<ICredentialDataInputProxyService>();
            _timeAttendanceModeService = serverProxy.GetService<ITimeAttendanceModeProxyService>();
            _functionService = serverProxy.GetService<IFunctionService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            // Only the access point service is checked here, before it is passed to the helper
            // importer; it is required for every insert and update.
            if (_objectService == null)
                throw new ArgumentNullException("accessPointService");

            // The helper receives NotifyError as its error callback, so its messages reach the
            // Error event; logging is left to the logger that is passed alongside.
            _accessPointAssignedObjectsImporter = new AccessPointAssignedObjectsImporter((x) => NotifyError(x), _logger, _objectService, _accessControllerService, _timeAttendanceModeService, _authenticationPolicyProxyService, _functionService);
            // The source is held through the narrower IRacsImportSource interface, which provides
            // GetAccessPoints for Execute.
            _importSource = importSource as IRacsImportSource;
        }

        public ImportObjectType ImportObjectType
        {
            // Tells the import framework which object type this command handles.
            get { return Dratara.Racs.Infrastructure.Data.Import.ImportObjectTypes.AccessPoint; }
        }

        /// <summary>
        /// All four events are raised synchronously on the thread that runs Execute, through
        /// null-conditional invokes, so it is fine for none of them to have handlers.
        /// </summary>
        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;

        /// <summary>
        /// Runs one full import pass. Each record is handled independently: Insert and Update catch
        /// their own exceptions, so a bad record is reported and the loop moves on to the next.
        /// </summary>
        public void Execute(CancellationToken cancellationToken)
        {
            // Records one Import operator action for access points under the current session
            // before any data is read; the remaining detail arguments are passed empty.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 
                (short)OperatorActionTypes.Import, 
                (short)OperatorObjectTypes.AccessPoint, 
                null, 
                "", 
                "", 
                "");

            // Every list is loaded once here and never refreshed during the run, so all name and
            // code lookups see the server state from the start of the import.
            _objectsInDatasource = _objectService.GetAllListItems();
            _accessControllers = _accessControllerService.GetAllListItems();
            _accessZones = _accessZoneService.GetAllListItems();
            _schedules = _scheduleService.GetAllListItems();
            _alarmZones = _alarmZoneService.GetAllListItems();
            _automationPoints = _automationPointService.GetAllListItems();
            _authenticationPolicies = _authenticationPolicyProxyService.GetAllListItems();
            _timeAttendanceModes = _timeAttendanceModeService.GetAllListItems();
            _accessDoors = _accessDoorService.GetAllListItems();
            _credentialDataInputs = _credentialDataInputService.GetAllListItems();

            // All records are read into memory before processing, which gives the total count
            // needed for the progress percentage.
            IList<AccessPointData> dataToImport = _importSource.GetAccessPoints();
            _dataToImportCount = dataToImport.Count;

            // Counts records handled so far, successful or not; it only feeds progress reporting.
            int processedCount = 0;

            foreach (AccessPointData accessPointData in dataToImport)
            {
                 // Cancellation is checked before each record. Returning here keeps the records
                 // already saved and raises no further progress event.
                 if (cancellationToken.IsCancellationRequested)
                     return;

                // The match is by exact, case-sensitive name, so "Door A" and "door a" are treated
                // as different access points and the second is inserted.
                if (AlreadyExist(accessPointData.Name))
                    Update(accessPointData);
                else
                    Insert(accessPointData);

                // Progress is raised after every record whether it succeeded or not. With 3
                // records the values are 1*100/3 = 33, 2*100/3 = 66 and 3*100/3 = 100.
                NotifyProgress(++processedCount);
            }
        }

        /// <summary>
        /// Returns true when a stored access point has exactly this name, using ordinal string
        /// comparison.
        /// </summary>
        private bool AlreadyExist(string name)
        {
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        private void Update(AccessPointData accessPointData)
        {
            try
            {
                // Takes the first stored access point with the same name, so when names repeat in
                // the store, only the first is ever updated.
                var objectInDataSource = _objectsInDatasource.FirstOrDefault(o => o.Name == accessPointData.Name);

                if (objectInDataSource != null)
                {
                    // The stored state is kept as a clone so that it can be passed as the old
                    // value to the service update next to the rebuilt object.
                    var oldObject = objectInDataSource.Clone();
                    // The new object is built from the record, not from the stored object; only ID
                    // and GlobalID are carried over, which ties the update to the existing row.
                    var newObject = _objectMapper.Map(accessPointData);
                    newObject.ID = objectInDataSource.ID;
                    newObject.GlobalID = objectInDataSource.GlobalID;
                    // The access controller is mandatory. If its name is unknown, the record is
                    // reported and skipped before anything is written, and the builder is never
                    // reached, which matters because SetLoginOptions reads
                    // AccessControllerID.Value.
                    newObject.AccessControllerID = GetObjectIdByName(accessPointData.AccessControllerName ?? "", ObjectType.AccessController);

                    if (newObject.AccessControllerID == null)
                    {
                        NotifyAccessControllerNotExistError(newObject.Name, accessPointData.AccessControllerName);
                        return;
                    }

                    // The builder writes resolved IDs and card event settings into newObject. An
                    // exception thrown from it, such as a failed int.Parse, is caught below before
                    // the update call, so the stored object stays unchanged.
                    var accessPointBuilder = new AccessPointBuilder(accessPointData, newObject, this);
                    accessPointBuilder.FillWithData();

                    // The update is saved before any door, data input or assigned object changes,
                    // because those calls refer to the access point by its ID.
                    _objectService.Update(oldObject, newObject, true);

                    // Doors and credential data inputs are assigned after the main update. Their
                    // failures are reported, but the update already saved is not rolled back.
                    AssignAccessDoors(accessPointData, newObject.ID);
                    AssignCredentialDataInputs(accessPointData, newObject.ID);

                    // The helper gets the record and the updated object to handle the remaining
                    // assigned objects on the update path.
                    _accessPointAssignedObjectsImporter.InsertAssignedObjectsForUpdateOperation(accessPointData, newObject);
                }
            }
            catch (ValidationException vex)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation error text; any further messages are dropped.
                var errorText = vex.ValidationResult.ValidationInformations.First().Message;
                var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorText);
                LogAndNotifyError(message);
            }
            catch (Exception ex)
            {
                // Any other failure is reported with the exception message only. The record counts
                // as processed and Execute continues with the next one.
                LogAndNotifyError(ex.Message);
            }
        }

        /// <summary>
        /// Creates a new access point following the same steps as Update, except that the mapped
        /// object is saved as new and its ID comes back from the service.
        /// </summary>
        private void Insert(AccessPointData accessPointData)
        {
            try
            {
                var accessPoint = _objectMapper.Map(accessPointData);
                // As in Update, an unknown controller name stops this record before the builder
                // runs and before anything is inserted.
                accessPoint.AccessControllerID = GetObjectIdByName(accessPointData.AccessControllerName ?? "", ObjectType.AccessController);

                if (accessPoint.AccessControllerID == null)
                {
                    NotifyAccessControllerNotExistError(accessPoint.Name, accessPointData.AccessControllerName);
                    return;
                }

                // The builder runs before the insert, so an exception thrown while resolving
                // references leaves nothing stored for this record.
                var accessPointBuilder = new AccessPointBuilder(accessPointData, accessPoint, this);
                accessPointBuilder.FillWithData();

                // The ID returned by the insert is the key used for every later assignment call
                // for this record.
                var insertedID = _objectService.Insert(accessPoint);

                AssignAccessDoors(accessPointData, insertedID);
                AssignCredentialDataInputs(accessPointData, insertedID);

                // The stored access point is read back by its new ID, and that object, rather than
                // the mapped one, is passed to the helper importer.
                var insertedAccessPoint = _objectService.GetById(insertedID);
 
                _accessPointAssignedObjectsImporter.InsertAssignedObjectsForInsertOperation(accessPointData, insertedAccessPoint);

            }
            catch (ValidationException vex)
            {
                // Same reporting as in Update: the localized prefix and the first validation
                // message only.
                var errorText = vex.ValidationResult.ValidationInformations.First().Message;
                var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorText);
                LogAndNotifyError(message);
            }
            catch (Exception ex)
            {
                // A failure after the insert, for example in the door or data input lookups, is
                // reported here, but the inserted access point stays stored.
                LogAndNotifyError(ex.Message);
            }
        }

        /// <summary>
        /// Assigns the record's doors to the saved access point. Each door name must resolve to a
        /// known door and also appear in the set of doors available to the current operator for
        /// this access point. Example: for names A, B and C, where B is unknown and C is not
        /// available, two errors are reported and one call assigns only A's ID. If the list is null
        /// or empty, nothing happens.
        /// </summary>
        private void AssignAccessDoors(AccessPointData accessPointData, int accessPointId)
        {
            if (accessPointData.AssignedAccessDoors != null && accessPointData.AssignedAccessDoors.Count > 0)
            {
                // The available doors are fetched once per record, for the current operator and
                // this access point, and then checked in memory for each name.
                var doorsAvailableForAssign = _accessDoorService.GetDoorsAvailableForAccessPoint(_authorizationService.CurrentOperator.ID, accessPointId);

                // Collects only the door IDs that passed both checks, so a single bad name never
                // blocks the others.
                var accessDoorIds = new List<int>();

                foreach (var accessDoor in accessPointData.AssignedAccessDoors)
                {
                    // A null door name is replaced by an empty string before the lookup, so it is
                    // reported as not found rather than failing.
                    var accessDoorID = GetObjectIdByName(accessDoor ?? "", ObjectType.AccessDoor);

                    if (accessDoorID != null)
                    {
                        if (doorsAvailableForAssign.Any(d => d.ID == accessDoorID))
                        {
                            accessDoorIds.Add(accessDoorID.Value);
                        }
                        else
                        {
                            // The door exists but is not available for this access point, so it is
                            // reported and left out.
                            LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointCannotAssignDoorNotAvailable.FormatWith(accessDoor, accessPointData.Name));
                        }
                    }
                    else
                    {
                        // No door with this name exists in the snapshot loaded at the start of
                        // Execute.
                        LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointCannotAssignDoorNotFound.FormatWith(accessDoor, accessPointData.Name));
                    }
                }

                try
                {
                    // The service is called only when at least one door passed both checks, and
                    // all accepted doors go in one call.
                    if (accessDoorIds.Count > 0)
                    {
                        _objectService.AssignAccessDoors(accessPointId, accessDoorIds.ToArray());
                    }
                }
                catch (Exception exc)
                {
                    // A failing assignment call is logged and reported here and is not rethrown,
                    // so Insert or Update carries on with the credential data inputs and the
                    // helper importer.
                    _logger.Error(exc.Message);
                    NotifyError(exc.Message);
                }
            }
        }

        /// <summary>
        /// Same steps as AssignAccessDoors for credential data inputs. Here the set of available
        /// inputs is asked for by access point ID alone, with the flag set to false, and not per
        /// operator.
        /// </summary>
        private void AssignCredentialDataInputs(AccessPointData accessPointData, int accessPointId)
        {
            if (accessPointData.AssignedCredentialDataInputs != null && accessPointData.AssignedCredentialDataInputs.Count > 0)
            {
                // Fetched once per record; each resolved ID must be in this set to be assigned.
                var dataInputsAvailableForAssign = _credentialDataInputService.GetCredentialDataInputsAvailableForAccessPointId(accessPointId, false);

                var credentialDataInputIds = new List<int>();

                foreach (var credentialDataInput in accessPointData.AssignedCredentialDataInputs)
                {
                    var credentialDataInputID = GetObjectIdByName(credentialDataInput ?? "", ObjectType.CredentialDataInput);

                    if (credentialDataInputID != null)
                    {
                        // An input that exists but is not in the available set is reported and
                        // left out.
                        if (dataInputsAvailableForAssign.Any(cdi => cdi.ID == credentialDataInputID))
                        {
                            credentialDataInputIds.Add(credentialDataInputID.Value);
                        }
                        else
                        {
                            // The message names both the credential data input and the access
                            // point, so the user can find the record.
                            LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointCannotAssignCredentialDataInputNotAvailable.FormatWith(credentialDataInput, accessPointData.Name));
                        }
                    }
                    else
                    {
                        LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointCannotAssignCredentialDataInputNotFound.FormatWith(credentialDataInput, accessPointData.Name));
                    }
                }

                try
                {
                    if (credentialDataInputIds.Count > 0)
                    {
                        _objectService.AssignCredentialDataInputs(accessPointId, credentialDataInputIds.ToArray());
                    }
                }
                catch (Exception exc)
                {
                    // A failing assignment is logged and reported without rethrowing, as for
                    // doors.
                    LogAndNotifyError(exc.Message);
                }
            }
        }

        /// <summary>
        /// Resolves a name to an ID by a linear search of the matching snapshot loaded in Execute,
        /// using exact, case-sensitive comparison. On duplicate names the first match wins; an
        /// unknown name, or a type with no case below, gives null. Callers treat null as "not
        /// found" and decide whether to report it, fall back to a default or skip the record.
        /// </summary>
        private int? GetObjectIdByName(string locationObjectName, short locationObjectType)
        {
            // Seven object types are handled, each against its own snapshot list; the cases differ
            // only in which list is searched.
            switch (locationObjectType)
            {
                case ObjectType.AccessController:
                    {
                        var locationObject = _accessControllers.FirstOrDefault(p => p.Name == locationObjectName);
                        if (locationObject == null)
                        {
                            return null;
                        }

                        return locationObject.ID;
                    }
                case ObjectType.AccessZone:
                    {
                        var locationObject = _accessZones.FirstOrDefault(p => p.Name == locationObjectName);
                        if (locationObject == null)
                        {
                            return null;
                        }

                        return locationObject.ID;
                    }
                case ObjectType.AlarmZone:
                    {
                        var locationObject = _alarmZones.FirstOrDefault(p => p.Name == locationObjectName);
                        if (locationObject == null)
                        {
                            return null;
                        }

                        return locationObject.ID;
                    }
                case ObjectType.Schedule:
                    {
                        var locationObject = _schedules.FirstOrDefault(p => p.Name == locationObjectName);
                        if (locationObject == null)
                        {
                            return null;
                        }

                        return locationObject.ID;
                    }
                case ObjectType.AuthenticationPolicy:
                    {
                        var locationObject = _authenticationPolicies.FirstOrDefault(p => p.Name == locationObjectName);
                        if (locationObject == null)
                        {
                            return null;
                        }

                        return locationObject.ID;
                    }
                case ObjectType.AccessDoor:
                    {
                        var locationObject = _accessDoors.FirstOrDefault(p => p.Name == locationObjectName);
                        if (locationObject == null)
                        {
                            return null;
                        }

                        return locationObject.ID;
                    }
                case ObjectType.CredentialDataInput:
                    {
                        var locationObject = _credentialDataInputs.FirstOrDefault(p => p.Name == locationObjectName);
                        if (locationObject == null)
                        {
                            return null;
                        }

                        return locationObject.ID;
                    }
                // Types without a case, such as time attendance modes or automation points, return
                // null. Time attendance modes are looked up by code in GetObjectIdByCode, and
                // automation points through the builder's TryGetObjectId.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Resolves a time attendance mode by its Code instead of its name. For any other object
        /// type it returns null.
        /// </summary>
        private int? GetObjectIdByCode(string locationObjectCode, short locationObjectType)
        {
            if (locationObjectType == ObjectType.TimeAttendanceMode)
            {
                // Matching is exact and case-sensitive, and the first mode with this code wins.
                var locationObject = _timeAttendanceModes.FirstOrDefault(tam => tam.Code == locationObjectCode);

                if (locationObject == null)
                {
                    return null;
                }

                return locationObject.ID;
            }

            return null;
        }

        /// <summary>
        /// Reports a record whose access controller name matches no known controller. The message
        /// uses the localized object type names together with both the access point and the
        /// controller names.
        /// </summary>
        private void NotifyAccessControllerNotExistError(string objectName, string accessControllerName)
        {
            var notifyText = ImportExceptionMessagesLocalization.AccessControllerWithSpecifiedNameNotExist.FormatWith(SystemObjectNames.AccessPoint, objectName, SystemObjectNames.AccessController, accessControllerName);
            LogAndNotifyError(notifyText);
        }

        /// <summary>
        /// Sends each per-record problem both to the NLog logger and to the Error event, so it
        /// shows up in the log file and in the import UI.
        /// </summary>
        private void LogAndNotifyError(string errorText)
        {
            _logger.Error(errorText);
            NotifyError(errorText);
        }

        /// <summary>
        /// Raises Error with the text. With no subscribers the null-conditional call does nothing.
        /// </summary>
        private void NotifyError(string errorText)
        {
            (Error as ImportMessageEventHandler)?.Invoke(new ImportMessageEventArgs(errorText));
        }

        /// <summary>
        /// Converts the number of handled records into a whole percentage for the ProgressChanged
        /// event.
        /// </summary>
        private void NotifyProgress(int processedEntities)
        {
            // Integer division rounds down; for 7 records, after the third one the value is 300/7
            // = 42. This is only called from inside the loop, where the count is at least 1, so it
            // never divides by zero.
            var processed = processedEntities * 100 / _dataToImportCount;
            (ProgressChanged as ImportProgressChangedEventHandler)?.Invoke(new ImportProgressChangedEventArgs(processed));
        }

        /// <summary>
        /// Built once per record, after its access controller is resolved. It writes resolved IDs
        /// and card event settings into the access point before it is saved. As a nested class it
        /// reads the importer's private lookup lists and calls its private lookup and reporting
        /// methods directly.
        /// </summary>
        private class AccessPointBuilder
        {
            /// <summary>
            /// A time attendance function parameter equal to this value, 0 written as text, is
            /// accepted as it is, without a lookup; see GetTaModeId.
            /// </summary>
            private const int AccessPointCurrentTaModeValue = 0;
            private readonly AccessPoint _accessPoint;
            private readonly AccessPointData _accessPointData;
            /// <summary>
            /// Commands of the record's access controller, loaded in SetLoginOptions and searched
            /// by name when a card event refers to a control command.
            /// </summary>
            private IList<ControlCommand> _controlCommands;
            /// <summary>
            /// The full function list, loaded in SetLoginOptions and searched by code in
            /// GetFunctionByCode.
            /// </summary>
            private IList<Function> _functions;
            /// <summary>
            /// Localized None text, set again by every constructor and used in not-found messages
            /// to tell the user the reference was cleared.
            /// </summary>
            private static string _noneText;
            ImportAccessPoint _importer;

            public AccessPointBuilder(AccessPointData accessPointData, AccessPoint accessPoint, ImportAccessPoint importer)
            {
                _accessPointData = accessPointData;
                _accessPoint = accessPoint;
                _importer = importer;
                _noneText = CommonTextLocalization.NoneText;
            }

            /// <summary>
            /// Resolves every reference of the record in a fixed order. SetAlarmZone must run
            /// before SetLoginOptions, because the arming-function handling in the card event
            /// setters reads AlarmZoneID. SetLoginOptions comes last and relies on
            /// AccessControllerID, which Insert and Update have already set.
            /// </summary>
            public void FillWithData()
            {
                // The default time attendance mode and default authentication policy always end up
                // with a value; all the other references may become null.
                SetDefaultTimeAttendanceMode();

                SetDefaultAuthenticationPolicy();

                SetAuthenticationPolicySchedule();

                SetTimeAttendanceSchedule();

                SetAlarmZone();

                SetEntryTo();

                SetExitFrom();

                SetInternalFor();

                SetCredentialDataInputCardHolder();

                SetLoginOptions();
            }


            /// <summary>
            /// Resolves the default time attendance mode by its code. An unknown code falls back to
            /// the ID of the built-in none mode, found by its code, and the error message names
            /// both the requested code and the display name of the fallback.
            /// </summary>
            private void SetDefaultTimeAttendanceMode()
            {
                var timeAttendanceModeID = _importer.GetObjectIdByCode(_accessPointData.DefaultTimeAttendanceModeCode, ObjectType.TimeAttendanceMode);

                if (timeAttendanceModeID == null)
                {
                    // The fallback is searched in the same snapshot, by the code of
                    // TimeAttendanceMode.InBuildNone.
                    var notNoneNoneTimeAttendanceModeId = _importer.GetObjectIdByCode(TimeAttendanceMode.InBuildNone.Code, ObjectType.TimeAttendanceMode);

                    _accessPoint.DefaultTimeAttendanceModeId = notNoneNoneTimeAttendanceModeId.Value;
                    _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointDefaultTimeAttendanceModeNotFound.FormatWith(_accessPointData.DefaultTimeAttendanceModeCode, _accessPointData.Name, TimeAttendanceMode.InBuildNone.DisplayName));
                }
                else
                {
                    // A resolved ID is stored as it is.
                    _accessPoint.DefaultTimeAttendanceModeId = timeAttendanceModeID;
                }
            }

            /// <summary>
            /// Resolves the default authentication policy by name. An unknown or missing name falls
            /// back to the first loaded policy whose template type is None, and the error message
            /// shows that policy's display name.
            /// </summary>
            private void SetDefaultAuthenticationPolicy()
            {
                var authenticationPolicyId = _importer.GetObjectIdByName(_accessPointData.DefaultAuthenticationPolicyName ?? "", ObjectType.AuthenticationPolicy);

                if (authenticationPolicyId == null)
                {
                    // The fallback is taken from the importer's policy snapshot, so it reflects
                    // the policies stored when the run began.
                    var authenticationPolicy = _importer._authenticationPolicies.FirstOrDefault(p => p.Type == AuthenticationPolicy.TemplateType.None);
                    _accessPoint.DefaultAuthenticationPolicyId = authenticationPolicy.ID;
                    _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointDefaultAuthenticationPolicyNotFound.FormatWith(_accessPointData.DefaultAuthenticationPolicyName, _accessPointData.Name, authenticationPolicy.DisplayName));
                }
                else
                {
                    _accessPoint.DefaultAuthenticationPolicyId = authenticationPolicyId;
                }
            }

            /// <summary>
            /// An optional schedule: an empty name clears it without any message, while a name that
            /// matches no schedule clears it and reports an error that includes the None text.
            /// </summary>
            private void SetAuthenticationPolicySchedule()
            {
                // IsNullOrEmpty treats null and "" alike, so both count as "no schedule" and
                // produce no error.
                if (String.IsNullOrEmpty(_accessPointData.AuthenticationPolicyScheduleName))
                {
                    _accessPoint.AuthenticationPolicyScheduleId = null;
                }
                else
                {
                    var authenticationPolicyScheduleId = _importer.GetObjectIdByName(_accessPointData.AuthenticationPolicyScheduleName ?? "", ObjectType.Schedule);

                    if (authenticationPolicyScheduleId == null)
                    {
                        _accessPoint.AuthenticationPolicyScheduleId = null;
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointAuthenticationPolicyScheduleNotFound.FormatWith(_accessPointData.AuthenticationPolicyScheduleName, _accessPointData.Name, _noneText));
                    }
                    else
                    {
                        _accessPoint.AuthenticationPolicyScheduleId = authenticationPolicyScheduleId;
                    }
                }
            }

            /// <summary>
            /// Same rules as the authentication policy schedule, applied to the time attendance
            /// schedule; it is resolved against the same schedule snapshot.
            /// </summary>
            private void SetTimeAttendanceSchedule()
            {
                if (String.IsNullOrEmpty(_accessPointData.TimeAttendanceScheduleName))
                {
                    _accessPoint.TimeAttendanceScheduleId = null;
                }
                else
                {
                    var timeAttendanceScheduleId = _importer.GetObjectIdByName(_accessPointData.TimeAttendanceScheduleName ?? "", ObjectType.Schedule);

                    if (timeAttendanceScheduleId == null)
                    {
                        _accessPoint.TimeAttendanceScheduleId = null;
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointTimeAttendanceScheduleNotFound.FormatWith(_accessPointData.TimeAttendanceScheduleName, _accessPointData.Name, _noneText));
                    }
                    else
                    {
                        _accessPoint.TimeAttendanceScheduleId = timeAttendanceScheduleId;
                    }
                }
            }

            /// <summary>
            /// Optional alarm zone, following the same empty/unknown rules. It is resolved before
            /// the card event setters, which use it as the default logging object for arming
            /// functions.
            /// </summary>
            private void SetAlarmZone()
            {
                if (String.IsNullOrEmpty(_accessPointData.AlarmZoneName))
                {
                    _accessPoint.AlarmZoneID = null;
                }
                else
                {
                    var alarmZoneId = _importer.GetObjectIdByName(_accessPointData.AlarmZoneName ?? "", ObjectType.AlarmZone);

                    if (alarmZoneId == null)
                    {
                        _accessPoint.AlarmZoneID = null;
                        // The message says the access point cannot be used as an arming point for
                        // the named alarm zone.
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointCannotBeUsedAsArmingPoint.FormatWith(_accessPointData.Name, _accessPointData.AlarmZoneName));
                    }
                    else
                    {
                        _accessPoint.AlarmZoneID = alarmZoneId;
                    }
                }
            }

            /// <summary>
            /// Entry, exit and internal zones are all looked up in the same access zone snapshot,
            /// and each follows the same rules: empty clears it silently, unknown clears it and
            /// reports an error.
            /// </summary>
            private void SetEntryTo()
            {
                if (String.IsNullOrEmpty(_accessPointData.EntryToName))
                {
                    _accessPoint.EntryToID = null;
                }
                else
                {
                    var entryToId = _importer.GetObjectIdByName(_accessPointData.EntryToName ?? "", ObjectType.AccessZone);

                    if (entryToId == null)
                    {
                        _accessPoint.EntryToID = null;
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointCannotBeUsedAsEntryPoint.FormatWith(_accessPointData.Name, _accessPointData.EntryToName));
                    }
                    else
                    {
                        _accessPoint.EntryToID = entryToId;
                    }
                }
            }

            /// <summary>
            /// Exit zone; same rules as the entry zone.
            /// </summary>
            private void SetExitFrom()
            {
                if (String.IsNullOrEmpty(_accessPointData.ExitFromName))
                {
                    _accessPoint.ExitFromID = null;
                }
                else
                {
                    var exitFromId = _importer.GetObjectIdByName(_accessPointData.ExitFromName ?? "", ObjectType.AccessZone);

                    if (exitFromId == null)
                    {
                        _accessPoint.ExitFromID = null;
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointCannotBeUsedAsExitPoint.FormatWith(_accessPointData.Name, _accessPointData.ExitFromName));
                    }
                    else
                    {
                        _accessPoint.ExitFromID = exitFromId;
                    }
                }
            }

            /// <summary>
            /// Internal zone; same rules as the entry zone.
            /// </summary>
            private void SetInternalFor()
            {
                if (String.IsNullOrEmpty(_accessPointData.InternalForName))
                {
                    _accessPoint.InternalForID = null;
                }
                else
                {
                    var internalForId = _importer.GetObjectIdByName(_accessPointData.InternalForName ?? "", ObjectType.AccessZone);

                    if (internalForId == null)
                    {
                        _accessPoint.InternalForID = null;
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointCannotBeUsedAsInternalPoint.FormatWith(_accessPointData.Name, _accessPointData.InternalForName));
                    }
                    else
                    {
                        _accessPoint.InternalForID = internalForId;
                    }
                }
            }

            /// <summary>
            /// Optional credential data input tied to the card holder, resolved against the
            /// credential data input snapshot with the same empty and unknown handling.
            /// </summary>
            private void SetCredentialDataInputCardHolder()
            {
                if (String.IsNullOrEmpty(_accessPointData.CredentialDataInputWithCardHolderName))
                {
                    _accessPoint.CredentialDataInputWithCardHolderID = null;
                }
                else
                {
                    var credentialDataInputCardHolderId = _importer.GetObjectIdByName(_accessPointData.CredentialDataInputWithCardHolderName ?? "", ObjectType.CredentialDataInput);

                    if (credentialDataInputCardHolderId == null)
                    {
                        _accessPoint.CredentialDataInputWithCardHolderID = null;
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.CredentialDataInputCannotBeUsedAsCardHolder.FormatWith(_accessPointData.CredentialDataInputWithCardHolderName, _accessPointData.Name));
                    }
                    else
                    {
                        _accessPoint.CredentialDataInputWithCardHolderID = credentialDataInputCardHolderId;
                    }
                }
            }

            /// <summary>
            /// Loads the controller's commands and all functions for this record, then fills the
            /// five card event settings. Both lists are fetched from the services again for each
            /// record.
            /// </summary>
            private void SetLoginOptions()
            {
                // AccessControllerID is non-null here because Insert and Update return before
                // creating the builder when the controller is unknown.
                _controlCommands = _importer._accessControllerService.GetControlCommandsByControllerId(_accessPoint.AccessControllerID.Value);
                _functions = _importer._functionService.GetAll();

                SetShortCardRead();
                SetExtendedCardRead();
                SetDoubleUseOfCredential();
                SetCardInserted();
                SetCardRemoved();
            }

            /// <summary>
            /// Sets the short card read action. When the record's command type is ControlCommand,
            /// the text is parsed as an integer code, its function parameter is resolved, and its
            /// logging object is set. Otherwise the text is matched by name against the
            /// controller's commands and the command ID is stored, with 0 meaning no action.
            /// </summary>
            private void SetShortCardRead()
            {
                if (_accessPointData.ShortCardReadCommandType == AccessPointData.CommandType.ControlCommand)
                {
                    // int.Parse throws on empty or non-numeric text; the exception reaches the
                    // catch in Insert or Update, and the record is not saved.
                    _accessPoint.ShortCardRead = int.Parse(_accessPointData.ShortCardRead);
                    // The parameter is resolved from the code just parsed; see
                    // TryGetFunctionParameterValue for how each parameter type maps to an ID or
                    // number.
                    _accessPoint.ShortCardReadLoggingOptions.FunctionParameterValue = TryGetFunctionParameterValue(_accessPoint.ShortCardRead, _accessPointData.ShortCardReadLoggingOptions.FunctionParameter);

                    // Arming functions need an alarm zone as their logging object. If the record
                    // gives none (ObjectID null or 0), the access point's own alarm zone is used.
                    // Example: with AlarmZoneID 12 the logging object becomes alarm zone 12; with
                    // no alarm zone the action is reset to 0 and the logging object is cleared.
                    if (_accessPoint.IsAlarmZoneArmingFunction(_accessPoint.ShortCardRead) && (_accessPointData.ShortCardReadLoggingOptions.ObjectID == null || _accessPointData.ShortCardReadLoggingOptions.ObjectID.Value == 0))
                    {
                        if (_accessPoint.AlarmZoneID == null)
                        {
                            _accessPoint.ShortCardRead = 0;
                            _accessPoint.ShortCardReadLoggingOptions.ObjectType = 0;
                            _accessPoint.ShortCardReadLoggingOptions.ObjectID = null;
                        }
                        else
                        {
                            _accessPoint.ShortCardReadLoggingOptions.ObjectType = ObjectType.AlarmZone;
                            _accessPoint.ShortCardReadLoggingOptions.ObjectID = _accessPoint.AlarmZoneID;
                        }
                    }
                    else
                    {
                        // Other functions, or arming functions with an explicit object, take their
                        // logging object from the record's object type and name.
                        _accessPoint.ShortCardReadLoggingOptions.ObjectID = TryGetObjectId(_accessPointData.ShortCardReadLoggingOptions.ObjectType, _accessPointData.ShortCardReadLoggingOptions.ObjectName);
                    }
                }
                else
                {
                    // Outside the ControlCommand branch, empty text means no action, which is
                    // stored as 0 with no error.
                    if (string.IsNullOrEmpty(_accessPointData.ShortCardRead))
                    {
                        _accessPoint.ShortCardRead = 0;
                    }
                    else
                    {
                        // The match is by exact command name among the commands of this record's
                        // controller only.
                        var controlCommand = _controlCommands.FirstOrDefault(cc => cc.Name == _accessPointData.ShortCardRead);

                        if (controlCommand == null)
                        {
                            // An unknown command name leaves no action and reports the name
                            // together with the None text.
                            _accessPoint.ShortCardRead = 0;
                            _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointShortCardReadControlCommandNotFound.FormatWith(_accessPointData.ShortCardRead, _accessPointData.Name, _noneText));
                        }
                        else
                        {
                            _accessPoint.ShortCardRead = controlCommand.ID;
                        }
                    }
                }
            }

            /// <summary>
            /// Same rules as SetShortCardRead, applied to the extended card read action and its
            /// logging options.
            /// </summary>
            private void SetExtendedCardRead()
            {
                if (_accessPointData.ExtendedCardReadCommandType == AccessPointData.CommandType.ControlCommand)
                {
                    _accessPoint.ExtendendCardRead = int.Parse(_accessPointData.ExtendendCardRead);
                    _accessPoint.ExtendedCardReadLoggingOptions.FunctionParameterValue = TryGetFunctionParameterValue(_accessPoint.ExtendendCardRead, _accessPointData.ExtendedCardReadLoggingOptions.FunctionParameter);

                    if (_accessPoint.IsAlarmZoneArmingFunction(_accessPoint.ExtendendCardRead) && (_accessPointData.ExtendedCardReadLoggingOptions.ObjectID == null || _accessPointData.ExtendedCardReadLoggingOptions.ObjectID.Value == 0))
                    {
                        if (_accessPoint.AlarmZoneID == null)
                        {
                            _accessPoint.ExtendendCardRead = 0;
                            _accessPoint.ExtendedCardReadLoggingOptions.ObjectType = 0;
                            _accessPoint.ExtendedCardReadLoggingOptions.ObjectID = null;
                        }
                        else
                        {
                            _accessPoint.ExtendedCardReadLoggingOptions.ObjectType = ObjectType.AlarmZone;
                            _accessPoint.ExtendedCardReadLoggingOptions.ObjectID = _accessPoint.AlarmZoneID;
                        }
                    }
                    else
                    {
                        _accessPoint.ExtendedCardReadLoggingOptions.ObjectID = TryGetObjectId(_accessPointData.ExtendedCardReadLoggingOptions.ObjectType, _accessPointData.ExtendedCardReadLoggingOptions.ObjectName);
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(_accessPointData.ExtendendCardRead))
                    {
                        _accessPoint.ExtendendCardRead = 0;
                    }
                    else
                    {
                        var controlCommand = _controlCommands.FirstOrDefault(cc => cc.Name == _accessPointData.ExtendendCardRead);

                        if (controlCommand == null)
                        {
                            _accessPoint.ExtendendCardRead = 0;
                            _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointExtendedCardReadControlCommandNotFound.FormatWith(_accessPointData.ExtendendCardRead, _accessPointData.Name, _noneText));
                        }
                        else
                        {
                            _accessPoint.ExtendendCardRead = controlCommand.ID;
                        }
                    }
                }
            }

            /// <summary>
            /// Same rules as SetShortCardRead, applied to the double use of credential action; the
            /// command type comes from DoubleUserOfCredentialCommandType.
            /// </summary>
            private void SetDoubleUseOfCredential()
            {
                if (_accessPointData.DoubleUserOfCredentialCommandType == AccessPointData.CommandType.ControlCommand)
                {
                    _accessPoint.DoubleUseOfCredential = int.Parse(_accessPointData.DoubleUseOfCredential);
                    _accessPoint.DoubleUseOfCredentialLoggingOptions.FunctionParameterValue = TryGetFunctionParameterValue(_accessPoint.DoubleUseOfCredential, _accessPointData.DoubleUseOfCredentialLoggingOptions.FunctionParameter);

                    if (_accessPoint.IsAlarmZoneArmingFunction(_accessPoint.DoubleUseOfCredential) && (_accessPointData.DoubleUseOfCredentialLoggingOptions.ObjectID == null || _accessPointData.DoubleUseOfCredentialLoggingOptions.ObjectID.Value == 0))
                    {
                        if (_accessPoint.AlarmZoneID == null)
                        {
                            _accessPoint.DoubleUseOfCredential = 0;
                            _accessPoint.DoubleUseOfCredentialLoggingOptions.ObjectType = 0;
                            _accessPoint.DoubleUseOfCredentialLoggingOptions.ObjectID = null;
                        }
                        else
                        {
                            _accessPoint.DoubleUseOfCredentialLoggingOptions.ObjectType = ObjectType.AlarmZone;
                            _accessPoint.DoubleUseOfCredentialLoggingOptions.ObjectID = _accessPoint.AlarmZoneID;
                        }
                    }
                    else
                    {
                        _accessPoint.DoubleUseOfCredentialLoggingOptions.ObjectID = TryGetObjectId(_accessPointData.DoubleUseOfCredentialLoggingOptions.ObjectType, _accessPointData.DoubleUseOfCredentialLoggingOptions.ObjectName);
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(_accessPointData.DoubleUseOfCredential))
                    {
                        _accessPoint.DoubleUseOfCredential = 0;
                    }
                    else
                    {
                        var controlCommand = _controlCommands.FirstOrDefault(cc => cc.Name == _accessPointData.DoubleUseOfCredential);

                        if (controlCommand == null)
                        {
                            _accessPoint.DoubleUseOfCredential = 0;
                            _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointDoubleUseOfCredentialControlCommandNotFound.FormatWith(_accessPointData.DoubleUseOfCredential, _accessPointData.Name, _noneText));
                        }
                        else
                        {
                            _accessPoint.DoubleUseOfCredential = controlCommand.ID;
                        }
                    }
                }
            }

            /// <summary>
            /// Same rules as SetShortCardRead, applied to the card inserted action.
            /// </summary>
            private void SetCardInserted()
            {
                if (_accessPointData.CardInsertedCommandType == AccessPointData.CommandType.ControlCommand)
                {
                    _accessPoint.CardInserted = int.Parse(_accessPointData.CardInserted);
                    _accessPoint.CardInsertedLoggingOptions.FunctionParameterValue = TryGetFunctionParameterValue(_accessPoint.CardInserted, _accessPointData.CardInsertedLoggingOptions.FunctionParameter);

                    if (_accessPoint.IsAlarmZoneArmingFunction(_accessPoint.CardInserted) && (_accessPointData.CardInsertedLoggingOptions.ObjectID == null || _accessPointData.CardInsertedLoggingOptions.ObjectID.Value == 0))
                    {
                        if (_accessPoint.AlarmZoneID == null)
                        {
                            _accessPoint.CardInserted = 0;
                            _accessPoint.CardInsertedLoggingOptions.ObjectType = 0;
                            _accessPoint.CardInsertedLoggingOptions.ObjectID = null;
                        }
                        else
                        {
                            _accessPoint.CardInsertedLoggingOptions.ObjectType = ObjectType.AlarmZone;
                            _accessPoint.CardInsertedLoggingOptions.ObjectID = _accessPoint.AlarmZoneID;
                        }
                    }
                    else
                    {
                        _accessPoint.CardInsertedLoggingOptions.ObjectID = TryGetObjectId(_accessPointData.CardInsertedLoggingOptions.ObjectType, _accessPointData.CardInsertedLoggingOptions.ObjectName);
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(_accessPointData.CardInserted))
                    {
                        _accessPoint.CardInserted = 0;
                    }
                    else
                    {
                        var controlCommand = _controlCommands.FirstOrDefault(cc => cc.Name == _accessPointData.CardInserted);

                        if (controlCommand == null)
                        {
                            _accessPoint.CardInserted = 0;
                            _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointCardInsertedControlCommandNotFound.FormatWith(_accessPointData.CardInserted, _accessPointData.Name, _noneText));
                        }
                        else
                        {
                            _accessPoint.CardInserted = controlCommand.ID;
                        }
                    }
                }
            }

            /// <summary>
            /// Same rules as SetShortCardRead, applied to the card removed action.
            /// </summary>
            private void SetCardRemoved()
            {
                if (_accessPointData.CardRemovedCommandType == AccessPointData.CommandType.ControlCommand)
                {
                    _accessPoint.CardRemoved = int.Parse(_accessPointData.CardRemoved);
                    _accessPoint.CardRemovedLoggingOptions.FunctionParameterValue = TryGetFunctionParameterValue(_accessPoint.CardRemoved, _accessPointData.CardRemovedLoggingOptions.FunctionParameter);

                    if (_accessPoint.IsAlarmZoneArmingFunction(_accessPoint.CardRemoved) && (_accessPointData.CardRemovedLoggingOptions.ObjectID == null || _accessPointData.CardRemovedLoggingOptions.ObjectID.Value == 0))
                    {
                        if (_accessPoint.AlarmZoneID == null)
                        {
                            _accessPoint.CardRemoved = 0;
                            _accessPoint.CardRemovedLoggingOptions.ObjectType = 0;
                            _accessPoint.CardRemovedLoggingOptions.ObjectID = null;
                        }
                        else
                        {
                            _accessPoint.CardRemovedLoggingOptions.ObjectType = ObjectType.AlarmZone;
                            _accessPoint.CardRemovedLoggingOptions.ObjectID = _accessPoint.AlarmZoneID;
                        }
                    }
                    else
                    {
                        _accessPoint.CardRemovedLoggingOptions.ObjectID = TryGetObjectId(_accessPointData.CardRemovedLoggingOptions.ObjectType, _accessPointData.CardRemovedLoggingOptions.ObjectName);
                    }

                }
                else
                {
                    if (string.IsNullOrEmpty(_accessPointData.CardRemoved))
                    {
                        _accessPoint.CardRemoved = 0;
                    }
                    else
                    {
                        var controlCommand = _controlCommands.FirstOrDefault(cc => cc.Name == _accessPointData.CardRemoved);

                        if (controlCommand == null)
                        {
                            _accessPoint.CardRemoved = 0;
                            _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointCardRemovedControlCommandNotFound.FormatWith(_accessPointData.CardRemoved, _accessPointData.Name, _noneText));
                        }
                        else
                        {
                            _accessPoint.CardRemoved = controlCommand.ID;
                        }
                    }
                }
            }

            /// <summary>
            /// Turns a function's parameter text into the stored integer according to the
            /// function's parameter type. Example: for a time attendance parameter "0" gives 0, a
            /// known mode code gives that mode's ID, and an unknown code gives 0 with an error. An
            /// unknown authentication policy name gives null rather than 0. Parameter types not
            /// listed here give null.
            /// </summary>
            private int? TryGetFunctionParameterValue(int functionCode, string functionParameterStringValue)
            {
                // Code 0 means no function, so there is no parameter to resolve.
                if (functionCode == 0)
                    return null;

                // The function is found by code in the list loaded in SetLoginOptions.
                var selectedFunction = GetFunctionByCode(functionCode);

                // Time attendance parameters go through GetTaModeId, so "0" is kept without a
                // lookup.
                if (selectedFunction.ParameterType == ParameterType.TimeAttendanceMode)
                {
                    var taModeId = GetTaModeId(functionParameterStringValue);

                    if (taModeId == null)
                    {
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointTaModeUsedAsFunctionParameterNotFound.FormatWith(functionParameterStringValue, _accessPointData.Name));
                        // A missing time attendance mode is stored as 0 after the error is
                        // reported.
                        return 0;
                    }
                    else
                    {
                        return taModeId;
                    }
                }
                else if (selectedFunction.ParameterType == ParameterType.AuthorizationMode)
                {
                    // Authorization mode parameters are numbers written as text; empty text is
                    // reported and stored as 0, and any other text is parsed, throwing on
                    // non-numeric input.
                    if (functionParameterStringValue.IsNullOrEmpty())
                    {
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointAuthorizationModeUsedAsFunctionParameterNotFound.FormatWith(_accessPoint.Name));
                        return 0;
                    }
                    else
                    {
                        return Int32.Parse(functionParameterStringValue);
                    }
                }
                else if (selectedFunction.ParameterType == ParameterType.AuthenticationPolicy)
                {
                    // Authentication policy parameters are names, resolved against the policy
                    // snapshot.
                    var authenticationPolicyId = _importer.GetObjectIdByName(functionParameterStringValue, ObjectType.AuthenticationPolicy);

                    if (authenticationPolicyId == null)
                    {
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointAuthenticationPolicyUsedAsFunctionParameterNotFound.FormatWith(functionParameterStringValue, _accessPointData.Name));
                        // An unknown policy gives null, unlike the other types here, which fall
                        // back to 0.
                        return null;
                    }
                    else
                    {
                        return authenticationPolicyId;
                    }
                }
                else if (selectedFunction.ParameterType == ParameterType.OutputLineActivationTime)
                {
                    // Output line activation time parameters are numbers written as text: empty
                    // text is reported and stored as 0, any other text is parsed.
                    if (functionParameterStringValue.IsNullOrEmpty())
                    {
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointAuthorizationModeUsedAsFunctionParameterNotFound.FormatWith(_accessPoint.Name));
                        return 0;
                    }
                    else
                    {
                        return Int32.Parse(functionParameterStringValue);
                    }
                }

                // Any other parameter type stores no value.
                return null;
            }

            /// <summary>
            /// Returns the first function with the given code, or null when there is none.
            /// </summary>
            private Function GetFunctionByCode(int functionCode)
            {
                return _functions.FirstOrDefault(function => function.Code == functionCode);
            }

            /// <summary>
            /// Returns 0 for the text form of AccessPointCurrentTaModeValue without a lookup; any
            /// other text is looked up as a time attendance mode code. Example: "0" returns 0,
            /// while a known code returns that mode's ID.
            /// </summary>
            private int? GetTaModeId(string taModeParameterValue)
            {
                // The comparison is against the text "0", so a value such as " 0" or "00" is not
                // caught here and goes on to the code lookup.
                if (taModeParameterValue == AccessPointCurrentTaModeValue.ToString())
                {
                    return AccessPointCurrentTaModeValue;
                }

                // Unknown codes give null, which the caller reports and turns into 0.
                return _importer.GetObjectIdByCode(taModeParameterValue, ObjectType.TimeAttendanceMode);
            }

            /// <summary>
            /// Resolves the logging object of a card event from its type and name. Doors,
            /// automation points and alarm zones are searched by exact name in the importer's
            /// snapshots, and a not-found name is reported here and gives null. Any other type
            /// gives null without a message.
            /// </summary>
            private int? TryGetObjectId(int objectType, string objectName)
            {
                // Doors come from the door snapshot loaded in Execute, the same list that
                // AssignAccessDoors resolves names against.
                if (objectType == ObjectType.AccessDoor)
                {
                    var accessDoorObject = _importer._accessDoors.FirstOrDefault(ad => ad.Name == objectName);

                    if (accessDoorObject == null)
                    {
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointAccessDoorUsedAsLoggingOptionSettingNotFound.FormatWith(objectName, _accessPoint.Name));
                        return null;
                    }
                    else
                    {
                        return accessDoorObject.ID;
                    }
                }
                else if (objectType == ObjectType.AutomationPoint)
                {
                    // Automation points are only looked up here; GetObjectIdByName has no case for
                    // them.
                    var automationPointObject = _importer._automationPoints.FirstOrDefault(an => an.Name == objectName);

                    if (automationPointObject == null)
                    {
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointAutomationPointUsedAsLoggingOptionSettingNotFound.FormatWith(objectName, _accessPoint.Name));
                        return null;
                    }
                    else
                    {
                        return automationPointObject.ID;
                    }
                }
                else if (objectType == ObjectType.AlarmZone)
                {
                    // Alarm zones are searched in the alarm zone snapshot, the same list
                    // SetAlarmZone uses.
                    var alarmZoneObject = _importer._alarmZones.FirstOrDefault(al => al.Name == objectName);

                    if (alarmZoneObject == null)
                    {
                        _importer.LogAndNotifyError(ImportErrorMessagesLocalization.AccessPointAlarmZoneUsedAsLoggingOptionSettingNotFound.FormatWith(objectName, _accessPoint.Name));
                        return null;
                    }
                    else
                    {
                        return alarmZoneObject.ID;
                    }
                }
                else
                {
                    // Unsupported object types leave the logging object empty without reporting
                    // anything.
                    return null;
                }
            }
        }
    }
}
