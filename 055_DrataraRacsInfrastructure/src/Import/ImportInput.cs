/*
 * Imports input records from an import source into the access-control data store, updating inputs
 * whose name already exists and inserting the rest. Execute first logs the operation, then loads
 * existing inputs, controllers, schedules, access points and devices into fields. Update and
 * Insert use these fields to turn the names in each InputData into IDs. An access point that a
 * record names but that does not exist is created from the service template and appended to the
 * cached list, so later records reuse it. Failures are logged and raised through the Error event
 * per record without stopping the loop, and progress is raised after each record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;


namespace Dratara.Racs.Infrastructure.Import
{
/// <summary>
/// Import command for inputs; ProgressChanged and Error are raised only while Execute runs, so
/// handlers must be attached before calling it.
/// </summary>
public class ImportInput:IImportCommand
{
    #region Members

    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
    private readonly IRacsImportSource _importSource;

    /// <summary>
    /// Number of records read from the source in Execute, used as the divisor for percentage
    /// progress.
    /// </summary>
    private int _dataToImportCount;
    /// <summary>
    /// Existing inputs loaded once per Execute; AlreadyExist and Update match against it. Inserts
    /// do not add to it, so two source records sharing a new name both go through Insert.
    /// </summary>
    private IList<Input> _objectsInDatasource;
    private readonly IInputMapper _objectMapper;
    /// <summary>
    /// This field and _accessControllerService are resolved through the same interface; Execute
    /// reads through _accessControllerService, while Update and Insert write through this one.
    /// </summary>
    private readonly IAccessControllerProxyService _accessControllerProxyService;
    private readonly IAccessControllerProxyService _accessControllerService;
    private readonly IScheduleProxyService _scheduleService;
    private readonly IAccessPointProxyService _accessPointProxyService;
    private readonly IDeviceService _deviceService;
    private readonly IOperatorActivityLogger _operatorActivityLogger;
    private readonly IAuthorizationService _authorizationService;
    private IList<AccessController> _accessControllersInDatasource;
    private IList<Schedule> _schedulesInDatasource;
    /// <summary>
    /// Cached access points; Update and Insert append any they create, so a BelongsToName unknown
    /// at the start is created once and then found by later records.
    /// </summary>
    private IList<AccessPoint> _accessPoints;
    private IList<Device> _devicesInDatasource;
    #endregion

    #region Constructors
    /// <summary>
    /// Only the access-controller service is checked for null. importSource must implement
    /// IRacsImportSource, because the as-cast otherwise leaves _importSource null and Execute calls
    /// it directly.
    /// </summary>
    public ImportInput(IServerProxy serverProxy, IImportSource importSource)
    {
        if (serverProxy == null)
            throw new ArgumentNullException("serverProxy");
        _objectMapper = serverProxy.GetService<IInputMapper>();
        _accessControllerProxyService = serverProxy.GetService<IAccessControllerProxyService>();
        _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
        _scheduleService = serverProxy.GetService<IScheduleProxyService>();
        _accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();
        _deviceService = serverProxy.GetService<IDeviceService>();
        _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
        _authorizationService = serverProxy.GetService<IAuthorizationService>();

        if (_accessControllerProxyService == null)
            throw new ArgumentNullException("IAccessControllerProxyService");
            
        _importSource = importSource as IRacsImportSource;
    }
    #endregion

    #region IImportCommand Members
    public void Execute(CancellationToken cancellationToken)
    {
        // The import is recorded in the operator activity log under the current session before any
        // data is read.
        _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short) AcsEnums.OperationScope.OperationGroupRACSImportTask, (short) AcsEnums.OperationScope.OperationGroupRACSImportInputTask);
        // Every lookup list is loaded once before the loop, so each record resolves names against
        // in-memory lists rather than querying per record.
        _objectsInDatasource = _accessControllerService.GetAllInputs(false);
        _accessControllersInDatasource = _accessControllerService.GetAllListItems();
        _schedulesInDatasource = _scheduleService.GetAllListItems();
        _accessPoints = _accessPointProxyService.GetAllListItems();
        _devicesInDatasource = _deviceService.GetAllListItems();
        IList<InputData> objectsFromSourceToImport = _importSource.GetInputs();
        _dataToImportCount = objectsFromSourceToImport.Count;
        int processedEntities = 0;
        foreach (InputData inputData in objectsFromSourceToImport)
        {
            // Cancellation is checked between records and returns normally; records already
            // processed stay saved and no further progress is raised.
            if (cancellationToken.IsCancellationRequested)
                return;
            // Existence means an exact, case-sensitive name match against the snapshot. Update and
            // Insert catch their own exceptions, so one bad record does not end the loop.
            if (AlreadyExist(inputData.Name))                
               Update(inputData); 
            else          
               Insert(inputData);
            // Pre-increment passes the count including this record, e.g. the third of 8 records
            // reports 3.
            NotifyProgress(++processedEntities);    
        }
    }

    private bool AlreadyExist(string name)
    {
        return _objectsInDatasource.Any(x => x.Name.Equals(name));
    }

    private void Update(InputData inputData)
    {
        try
        {
            // This repeats the match made by AlreadyExist, so for a record that reached Update it
            // finds the first stored input with that name.
            var inputInDatasource = _objectsInDatasource.FirstOrDefault(input => input.Name.Equals(inputData.Name));
            if (inputInDatasource != null)
            {
                // The clone keeps the stored state so UpdateInput receives both the old and the
                // new object.
                var copyOfOldObject = inputInDatasource.Clone();
                Input inputFromSource = _objectMapper.Map(inputData);
                // Copying the stored ID makes the update target the existing input rather than
                // describe a new one.
                inputFromSource.ID = inputInDatasource.ID;
                // A null controller name is compared as an empty string. If no controller matches,
                // the ArgumentNullException thrown below is caught by the general catch, so the
                // record is reported as an error and not saved.
                var accessController = _accessControllersInDatasource.FirstOrDefault(x => x.Name.Equals(inputData.AccessControllerName ?? ""));
                if (accessController != null)
                {
                    inputFromSource.AccessControllerID = accessController.ID;
                }
                else
                {
                    throw new ArgumentNullException("AccessController");
                }

                // Unlike the controller, an unmatched schedule is not an error; ActivityScheduleID
                // keeps whatever the mapper set.
                var schedule = _schedulesInDatasource.FirstOrDefault(x => x.Name.Equals(inputData.ActivityScheduleName ?? ""));
                if (schedule != null)
                {
                    inputFromSource.ActivityScheduleID = schedule.ID;
                }
                // When BelongsToName is set but unknown, a new access point is created on this
                // record's controller and cached, so later records with the same name get its ID.
                if (!inputData.BelongsToName.IsNullOrEmpty())
                {
                    var accessPoint = _accessPoints.FirstOrDefault(x => x.Name.Equals(inputData.BelongsToName));
                    if (accessPoint != null)
                    {
                        inputFromSource.BelongsToID = accessPoint.ID;
                    }
                    else
                    {
                        int newAccessPointId = CreateAccessPointWithDefaultValues(inputData.BelongsToName, accessController.ID);
                        inputFromSource.BelongsToID = newAccessPointId;
                        _accessPoints.Add(new AccessPoint() {ID = newAccessPointId, Name = inputData.BelongsToName});
                    }
                }

                // The device object is resolved in two steps: the device by signature from the
                // cache, then that device's objects fetched from the service and matched by unique
                // name. If either is missing, DeviceObjectID stays as mapped.
                var selectedDevice = _devicesInDatasource.FirstOrDefault(d => d.Signature == inputData.DeviceSignature);
                if (selectedDevice != null)
                {
                    var selectedDeviceObject = _deviceService.GetDeviceObjectsByDeviceId(selectedDevice.ID)
                        .FirstOrDefault(dobj => dobj.UniqueName == inputData.DeviceObjectUniqueName);
                    if (selectedDeviceObject != null)
                    {
                        inputFromSource.DeviceObjectID = selectedDeviceObject.ID;
                    }
                }

                _accessControllerProxyService.UpdateInput(copyOfOldObject, inputFromSource, true);
            }
        }
        catch (ValidationException exception)
        {
            // Only the first validation message is reported, in the form "localized validation
            // text: message".
            string validationError = exception.ValidationResult.ValidationInformations.First().Message;
            var errorText = "{0}: {1}".FormatWith(Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationError);
            _logger.Error(errorText);
            NotifyError(errorText);
        }
        catch (Exception exception)
        {
            // Any other failure, including the unmatched-controller case, is logged and reported
            // by its message alone.
            _logger.Error(exception.Message);
            NotifyError(exception.Message);
        }
    }

    private void Insert(InputData inputData)
    {
        try
        {
            // Same resolution steps as Update, without an existing ID or a copy of an old object.
            Input objectToInsert = _objectMapper.Map(inputData);
            var accessController = _accessControllersInDatasource.FirstOrDefault(x => x.Name.Equals(inputData.AccessControllerName ?? ""));
            if (accessController != null)
            {
                objectToInsert.AccessControllerID = accessController.ID;
            }
            else
            {
                throw new ArgumentNullException("AccessController");
            }

            var schedule = _schedulesInDatasource.FirstOrDefault(x => x.Name.Equals(inputData.ActivityScheduleName ?? ""));
            if (schedule != null)
            {
                objectToInsert.ActivityScheduleID = schedule.ID;
            }
            if (!inputData.BelongsToName.IsNullOrEmpty())
            {
                var accessPoint = _accessPoints.FirstOrDefault(x => x.Name.Equals(inputData.BelongsToName));
                if (accessPoint != null)
                {
                    objectToInsert.BelongsToID = accessPoint.ID;
                }
                else
                {
                    int newAccessPointId = CreateAccessPointWithDefaultValues(inputData.BelongsToName, accessController.ID);
                    objectToInsert.BelongsToID = newAccessPointId;
                    _accessPoints.Add(new AccessPoint() {ID = newAccessPointId, Name = inputData.BelongsToName});
                }
            }
            var selectedDevice = _devicesInDatasource.FirstOrDefault(d => d.Signature == inputData.DeviceSignature);
            if (selectedDevice != null)
            {
                var selectedDeviceObject = _deviceService.GetDeviceObjectsByDeviceId(selectedDevice.ID)
                    .FirstOrDefault(dobj => dobj.UniqueName == inputData.DeviceObjectUniqueName);
                if (selectedDeviceObject != null)
                {
                    objectToInsert.DeviceObjectID = selectedDeviceObject.ID;
                }
            }

            // AccessControllerID is always set when this line is reached, because an unmatched
            // controller throws earlier.
            _accessControllerProxyService.InsertInput(objectToInsert.AccessControllerID.Value, objectToInsert);
        }
        catch (ValidationException exception)
        {
            string validationError = exception.ValidationResult.ValidationInformations.First().Message;
            var errorText = "{0}: {1}".FormatWith(Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationError);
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
    /// Builds an access point named for the record on the given controller and returns the ID from
    /// Insert. When the service has a template, its settings are copied over AccessPoint.Empty;
    /// without one, only name and controller are set.
    /// </summary>
    private int CreateAccessPointWithDefaultValues(string name, int controllerId)
    {
        AccessPoint defaultTemplate = _accessPointProxyService.GetTemplate();
        AccessPoint newAccessPointEmpty = AccessPoint.Empty;
        newAccessPointEmpty.Name = name;
        newAccessPointEmpty.AccessControllerID = controllerId;
        if (defaultTemplate != null)
        {
            newAccessPointEmpty.AccompanimentTime = defaultTemplate.AccompanimentTime;
            newAccessPointEmpty.FailedAttemptsTime = defaultTemplate.FailedAttemptsTime;
            newAccessPointEmpty.LockoutRelinquishTime = defaultTemplate.LockoutRelinquishTime;
            newAccessPointEmpty.MaxFailedAttempts = defaultTemplate.MaxFailedAttempts;
            newAccessPointEmpty.OccupancyCountAdjust = defaultTemplate.OccupancyCountAdjust;
            newAccessPointEmpty.OccupancyLowerLimitEnforced = defaultTemplate.OccupancyLowerLimitEnforced;
            newAccessPointEmpty.OccupancyUpperLimitEnforced = defaultTemplate.OccupancyUpperLimitEnforced;
            newAccessPointEmpty.DefaultTimeAttendanceModeId = defaultTemplate.DefaultTimeAttendanceModeId;
            newAccessPointEmpty.TimeAttendanceScheduleId = defaultTemplate.TimeAttendanceScheduleId;
            newAccessPointEmpty.DefaultAuthenticationPolicyId = defaultTemplate.DefaultAuthenticationPolicyId;
            newAccessPointEmpty.AuthenticationPolicyScheduleId = defaultTemplate.AuthenticationPolicyScheduleId;
            newAccessPointEmpty.ThreadLevel = defaultTemplate.ThreadLevel;
            newAccessPointEmpty.VerificationTime = defaultTemplate.VerificationTime;
            newAccessPointEmpty.Description = defaultTemplate.Description;
            newAccessPointEmpty.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess = defaultTemplate.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess;
            newAccessPointEmpty.CancelDoorOpenTooLongSignalisationAfterAccessGranted = defaultTemplate.CancelDoorOpenTooLongSignalisationAfterAccessGranted;
            newAccessPointEmpty.CancelForcedEntrySignalisationAfterAccessGranted = defaultTemplate.CancelForcedEntrySignalisationAfterAccessGranted;
            newAccessPointEmpty.TwoUsers = defaultTemplate.TwoUsers;
            newAccessPointEmpty.PublicZone = defaultTemplate.PublicZone;
            newAccessPointEmpty.ShortCardReadCommandType = defaultTemplate.ShortCardReadCommandType;
            newAccessPointEmpty.ShortCardRead = defaultTemplate.ShortCardRead;
            newAccessPointEmpty.ExtendedCardReadCommandType = defaultTemplate.ExtendedCardReadCommandType;
            newAccessPointEmpty.ExtendendCardRead = defaultTemplate.ExtendendCardRead;
            newAccessPointEmpty.DoubleUserOfCredentialCommandType = defaultTemplate.DoubleUserOfCredentialCommandType;
            newAccessPointEmpty.DoubleUseOfCredential = defaultTemplate.DoubleUseOfCredential;
            newAccessPointEmpty.CardInsertedCommandType = defaultTemplate.CardInsertedCommandType;
            newAccessPointEmpty.CardInserted = defaultTemplate.CardInserted;
            newAccessPointEmpty.CardRemovedCommandType = defaultTemplate.CardRemovedCommandType;
            newAccessPointEmpty.CardRemoved = defaultTemplate.CardRemoved;
        }

        return _accessPointProxyService.Insert(newAccessPointEmpty);
    }
    #endregion

    #region Notification methods

    /// <summary>
    /// Raised only when a handler is attached; otherwise the error appears only in the log.
    /// </summary>
    private void NotifyError(string errorText)
    {
        if (Error != null)
        {
            Error(new ImportMessageEventArgs(errorText));
        }
    }
    /// <summary>
    /// Called only from inside the Execute loop, so _dataToImportCount is at least 1 here.
    /// </summary>
    private void NotifyProgress(int processedEntities)
    {
        if (ProgressChanged != null)
        {
            // Integer division truncates, e.g. 2 of 3 records gives 200 / 3 = 66.
            int progress = (processedEntities*100) / _dataToImportCount;
            ProgressChanged(new ImportProgressChangedEventArgs(progress));
        }
    }
    #endregion

    #region IImportCommand Members


    /// <summary>
    /// Identifies this command as the input importer.
    /// </summary>
    public ImportObjectType ImportObjectType
    {
        get { return ImportObjectTypes.Input; }
    }

    public event ImportProgressChangedEventHandler ProgressChanged;

    public event ImportMessageEventHandler Info;

    public event ImportMessageEventHandler Warning;

    public event ImportMessageEventHandler Error;

    #endregion IImportCommand Members
}
}
