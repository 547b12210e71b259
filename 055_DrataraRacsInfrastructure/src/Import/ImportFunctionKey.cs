/*
 * Imports function key records from an import source into the access-control system, updating each
 * record whose name matches an existing function key and inserting the rest. Execute loads
 * snapshots of existing function keys, access points, controllers, schedules and devices, then
 * walks the incoming records. Update and Insert turn the names in each record into IDs using those
 * snapshots, and an access point that is not found is created from the server's template and added
 * to the cached list. A failure on one record is logged and raised through the Error event without
 * ending the loop, and progress is raised as a percentage after every record. The private helpers
 * read the lists that Execute fills, so they only work once Execute has loaded them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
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
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;
using NLog;

namespace Dratara.Racs.Infrastructure.Import
{
    /// <summary>
    /// Runs one function key import pass; the cached lists and the progress total are instance
    /// state, so one instance serves one Execute call at a time.
    /// </summary>
    public class ImportFunctionKey : IImportCommand
    {
        #region fields

        /// <summary>
        /// Holds the source only when the passed importSource implements IRacsImportSource;
        /// otherwise the cast leaves it null.
        /// </summary>
        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Total number of incoming records, set in Execute and used as the divisor for the
        /// progress percentage.
        /// </summary>
        private int _dataToImportCount = 0;
        private readonly IFunctionKeyMapper _objectMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IAccessPointProxyService _accessPointService;
        private readonly IScheduleProxyService _scheduleService;
        private readonly IDeviceService _deviceService;
        private readonly static Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Snapshot taken once at the start of Execute; inserted keys are not added to it, so two
        /// incoming records with the same new name both take the Insert path.
        /// </summary>
        private IList<FunctionKey> _objectsInDatasource;
        private IList<AccessController> _accessControllersInDatasource;
        private IList<Schedule> _schedulesInDatasource;
        /// <summary>
        /// The only cached list that grows during a run, because newly created access points are
        /// appended to it.
        /// </summary>
        private IList<AccessPoint> _accessPoints;
        private IList<Device> _devicesInDatasource;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        #endregion

        #region constructors
        /// <summary>
        /// Resolves every service from the server proxy up front; only the proxy itself and the
        /// access controller service are checked for null here.
        /// </summary>
        public ImportFunctionKey(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }
            _objectMapper = serverProxy.GetService<IFunctionKeyMapper>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _accessPointService = serverProxy.GetService<IAccessPointProxyService>();
            _scheduleService = serverProxy.GetService<IScheduleProxyService>();
            _deviceService = serverProxy.GetService<IDeviceService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_accessControllerService == null)
            {
                throw new ArgumentNullException("AccessControllerService");
            }
            _importSource = importSource as IRacsImportSource;
        }
        #endregion

        #region IImportCommand Members

        public void Execute(CancellationToken cancellationToken)
        {
            // Writes an operator activity entry under the current session token before any data is
            // read.
            _operatorActivityLogger.Log(this._authorizationService.CurrentSessionToken, 104,
                1076, null, "", "", "");

            // Existing function keys come from the access controller service, which also performs
            // their inserts and updates below.
            _objectsInDatasource = _accessControllerService.GetAllFunctionKeys();
            this._accessPoints = this._accessPointService.GetAllListItems();
            _accessControllersInDatasource = _accessControllerService.GetAllListItems();
            _schedulesInDatasource = this._scheduleService.GetAllListItems();
            _devicesInDatasource = _deviceService.GetAllListItems();

            // The incoming records; their count fixes the 100 percent mark for progress reporting.
            IList<FunctionKeyData> toImport = _importSource.GetFunctionKeys();
            _dataToImportCount = toImport.Count;
            int processedEntities = 0;

            foreach (FunctionKeyData objectToImport in toImport)
            {
                // Cancellation is checked before each record, so records already written stay
                // written and no further progress is raised.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Matching uses string.Equals, which is ordinal and case-sensitive, so "Key1" and
                // "key1" count as different keys.
                if (AlreadyExist(objectToImport.Name))
                {
                    Update(objectToImport);
                }
                else
                {
                    Insert(objectToImport);
                }

                // Progress advances whether the record succeeded or failed, because both Update
                // and Insert handle their own exceptions.
                NotifyProgress(++processedEntities);
            }
        }

        private bool AlreadyExist(string name)
        {
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        /// <summary>
        /// Replaces an existing function key with freshly mapped data, keeping its ID and resolving
        /// the controller, schedule, owning access point and device object by name.
        /// </summary>
        private void Update(FunctionKeyData inputData)
        {
            try
            {
                FunctionKey functionKeyInDatasource = _objectsInDatasource.FirstOrDefault(functionKey => functionKey.Name.Equals(inputData.Name));

                if (functionKeyInDatasource != null)
                {
                    // The clone keeps the stored state, which is handed to UpdateFunctionKey
                    // together with the new item.
                    FunctionKey oldItem = functionKeyInDatasource.Clone<FunctionKey>();
                    FunctionKey newItem = _objectMapper.Map(inputData);
                    // The mapped item has no identity of its own, so the stored ID is copied to
                    // make the update target the existing key.
                    newItem.ID = functionKeyInDatasource.ID;

                    // A null controller name is compared as an empty string; with no match the
                    // thrown exception is caught below, reported, and the record is skipped.
                    AccessController accessController = _accessControllersInDatasource.FirstOrDefault(x => x.Name.Equals(inputData.AccessControllerName ?? ""));
                    if (accessController != null)
                    {
                        newItem.AccessControllerID = accessController.ID;
                    }
                    else
                    {
                        throw new ArgumentNullException("AccessController");
                    }

                    // The schedule is optional: if no schedule matches, ActivityScheduleID keeps
                    // whatever the mapper set.
                    Schedule schedule = _schedulesInDatasource.FirstOrDefault(x => x.Name.Equals(inputData.ScheduleName ?? ""));
                    if (schedule != null)
                    {
                        newItem.ActivityScheduleID = schedule.ID;
                    }
                    if (!inputData.BelongsToName.IsNullOrEmpty())
                    {
                        AccessPoint registedAccessPoint = this._accessPoints.FirstOrDefault(x => x.Name.Equals(inputData.BelongsToName));
                        if (registedAccessPoint != null)
                        {
                            newItem.BelongsToID = registedAccessPoint.ID;
                        }
                        else
                        {
                            // accessController cannot be null here, because a missing controller
                            // already threw above.
                            int newAccessPointNewId = CreateAccessPointWithDefaultValues(inputData.BelongsToName, accessController.ID);
                            newItem.BelongsToID = newAccessPointNewId;
                            // Caching the new access point lets a later record with the same
                            // BelongsToName reuse it instead of creating another one.
                            this._accessPoints.Add(new AccessPoint { ID = newAccessPointNewId, Name = inputData.BelongsToName });
                        }
                    }

                    // Devices are matched by signature, but their device objects are fetched from
                    // the service again for each record.
                    var device = _devicesInDatasource.FirstOrDefault(d => d.Signature == inputData.DeviceSignature);
                    if (device != null)
                    {
                        // The device object is matched by its unique name within that device; if
                        // either lookup fails, DeviceObjectID stays as mapped.
                        var deviceObject = _deviceService.GetDeviceObjectsByDeviceId(device.ID).FirstOrDefault(dobj => dobj.UniqueName == inputData.DeviceObjectUniqueName);
                        if (deviceObject != null)
                        {
                            newItem.DeviceObjectID = deviceObject.ID;
                        }
                    }
                    _accessControllerService.UpdateFunctionKey(oldItem, newItem, true);
                }
            }
            catch (ValidationException ex)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation error text.
                var validationMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationMessage);
                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch (Exception ex)
            {
                // Any other failure, including a missing access controller, is logged and reported
                // with the exception message alone.
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        /// <summary>
        /// Creates a new function key from the record, resolving its references exactly as Update
        /// does, but without taking an ID from an existing key.
        /// </summary>
        private void Insert(FunctionKeyData inputData)
        {
            try
            {
                FunctionKey objectToInsert = this._objectMapper.Map(inputData);

                // The controller is required, since its ID is also the parent key for
                // InsertFunctionKey below.
                AccessController accessController = _accessControllersInDatasource.FirstOrDefault(x => x.Name.Equals(inputData.AccessControllerName ?? ""));
                if (accessController != null)
                {
                    objectToInsert.AccessControllerID = accessController.ID;
                }
                else
                {
                    throw new ArgumentNullException("AccessController");
                }

                Schedule schedule = _schedulesInDatasource.FirstOrDefault(x => x.Name.Equals(inputData.ScheduleName ?? ""));
                if (schedule != null)
                {
                    objectToInsert.ActivityScheduleID = schedule.ID;
                }

                if (!inputData.BelongsToName.IsNullOrEmpty())
                {
                    AccessPoint registedAccessPoint = this._accessPoints.FirstOrDefault(x => x.Name.Equals(inputData.BelongsToName ?? ""));
                    if (registedAccessPoint != null)
                    {
                        objectToInsert.BelongsToID = registedAccessPoint.ID;
                    }
                    else
                    {
                        int newAccessPointNewId = CreateAccessPointWithDefaultValues(inputData.BelongsToName, accessController.ID);
                        objectToInsert.BelongsToID = newAccessPointNewId;
                        this._accessPoints.Add(new AccessPoint { ID = newAccessPointNewId, Name = inputData.BelongsToName });
                    }
                }

                var device = _devicesInDatasource.FirstOrDefault(d => d.Signature == inputData.DeviceSignature);
                if (device != null)
                {
                    var deviceObject = _deviceService.GetDeviceObjectsByDeviceId(device.ID).FirstOrDefault(dobj => dobj.UniqueName == inputData.DeviceObjectUniqueName);
                    if (deviceObject != null)
                    {
                        objectToInsert.DeviceObjectID = deviceObject.ID;
                    }
                }

                // AccessControllerID.Value is present here because the controller lookup above
                // either set it or threw.
                _accessControllerService.InsertFunctionKey(objectToInsert.AccessControllerID.Value, objectToInsert);
            }
            catch (ValidationException ex)
            {
                var validationMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationMessage);
                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        /// <summary>
        /// Builds an access point with the given name and controller, copies its behavioural
        /// settings from the server template when one exists, and returns the ID that Insert gives
        /// back.
        /// </summary>
        private int CreateAccessPointWithDefaultValues(string name, int controllerId)
        {
            // When GetTemplate returns null, the new access point keeps the values from
            // AccessPoint.Empty apart from its name and controller.
            AccessPoint newAccessPointTemplate = _accessPointService.GetTemplate();
            AccessPoint newAccessPoint = AccessPoint.Empty;
            newAccessPoint.Name = name;
            newAccessPoint.AccessControllerID = controllerId;
            if (newAccessPointTemplate != null)
            {
                newAccessPoint.AccompanimentTime = newAccessPointTemplate.AccompanimentTime;
                newAccessPoint.FailedAttemptsTime = newAccessPointTemplate.FailedAttemptsTime;
                newAccessPoint.LockoutRelinquishTime = newAccessPointTemplate.LockoutRelinquishTime;
                newAccessPoint.MaxFailedAttempts = newAccessPointTemplate.MaxFailedAttempts;
                newAccessPoint.OccupancyCountAdjust = newAccessPointTemplate.OccupancyCountAdjust;
                newAccessPoint.OccupancyLowerLimitEnforced = newAccessPointTemplate.OccupancyLowerLimitEnforced;
                newAccessPoint.OccupancyUpperLimitEnforced = newAccessPointTemplate.OccupancyUpperLimitEnforced;
                newAccessPoint.DefaultTimeAttendanceModeId = newAccessPointTemplate.DefaultTimeAttendanceModeId;
                newAccessPoint.TimeAttendanceScheduleId = newAccessPointTemplate.TimeAttendanceScheduleId;
                newAccessPoint.DefaultAuthenticationPolicyId = newAccessPointTemplate.DefaultAuthenticationPolicyId;
                newAccessPoint.AuthenticationPolicyScheduleId = newAccessPointTemplate.AuthenticationPolicyScheduleId;
                newAccessPoint.ThreadLevel = newAccessPointTemplate.ThreadLevel;
                newAccessPoint.VerificationTime = newAccessPointTemplate.VerificationTime;
                newAccessPoint.Description = newAccessPointTemplate.Description;
                newAccessPoint.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess = newAccessPointTemplate.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess;
                newAccessPoint.CancelDoorOpenTooLongSignalisationAfterAccessGranted = newAccessPointTemplate.CancelDoorOpenTooLongSignalisationAfterAccessGranted;
                newAccessPoint.CancelForcedEntrySignalisationAfterAccessGranted = newAccessPointTemplate.CancelForcedEntrySignalisationAfterAccessGranted;
                newAccessPoint.TwoUsers = newAccessPointTemplate.TwoUsers;
                newAccessPoint.PublicZone = newAccessPointTemplate.PublicZone;
                newAccessPoint.ShortCardReadCommandType = newAccessPointTemplate.ShortCardReadCommandType;
                newAccessPoint.ShortCardRead = newAccessPointTemplate.ShortCardRead;
                newAccessPoint.ExtendedCardReadCommandType = newAccessPointTemplate.ExtendedCardReadCommandType;
                newAccessPoint.ExtendendCardRead = newAccessPointTemplate.ExtendendCardRead;
                newAccessPoint.DoubleUserOfCredentialCommandType = newAccessPointTemplate.DoubleUserOfCredentialCommandType;
                newAccessPoint.DoubleUseOfCredential = newAccessPointTemplate.DoubleUseOfCredential;
                newAccessPoint.CardInsertedCommandType = newAccessPointTemplate.CardInsertedCommandType;
                newAccessPoint.CardInserted = newAccessPointTemplate.CardInserted;
                newAccessPoint.CardRemovedCommandType = newAccessPointTemplate.CardRemovedCommandType;
                newAccessPoint.CardRemoved = newAccessPointTemplate.CardRemoved;
            }

            // The returned ID is what callers store as BelongsToID and use to cache the new access
            // point.
            return _accessPointService.Insert(newAccessPoint);
        }

        /// <summary>
        /// Raises Error with the given text; with no subscriber the message reaches only the log.
        /// </summary>
        private void NotifyError(string errorText)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave it null.
            var handler = this.Error;

            if (handler != null)
            {
                handler(new ImportMessageEventArgs(errorText));
            }
        }

        /// <summary>
        /// Converts the processed count into a whole percentage and raises ProgressChanged with it.
        /// </summary>
        private void NotifyProgress(int processedEntities)
        {
            var handler = ProgressChanged;

            if (handler != null)
            {
                // Integer division rounds down: after 3 of 8 records, 300 / 8 gives 37, and the
                // last record gives exactly 100. The count is nonzero here, because this only runs
                // inside the loop over the records.
                int currentProgress = (processedEntities * 100) / _dataToImportCount;

                handler(new ImportProgressChangedEventArgs(currentProgress));
            }
        }

        public ImportObjectType ImportObjectType
        {
            get
            {
                // Tells the import framework that this command handles function keys.
                return ImportObjectTypes.FunctionKey;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised once per processed record with a percentage from 0 to 100.
        /// </summary>
        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        /// <summary>
        /// Raised once for each record that failed, with the logged message.
        /// </summary>
        public event ImportMessageEventHandler Error;

        #endregion
    }
}
