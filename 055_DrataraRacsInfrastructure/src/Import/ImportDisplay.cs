/*
 * Imports displays from an import source into the access-control data store, one display at a
 * time. Execute records the operator activity and loads the existing displays, controllers, access
 * points, doors, alarm zones and devices once as lookup lists. It then sends each imported display
 * to the update or insert path by name and raises a progress event after each one. Insert maps the
 * display, resolves its controller and optional device object, stores it, then fills the stored
 * display's lines through UpdateDisplayLines, which resolves each line's object through
 * GetDisplayLineObjectId. Failures inside Insert and inside each line are logged and raised as
 * Error events instead of stopping the run.
 */
namespace Dratara.Racs.Infrastructure.Import
{
    using Localization;
    using NLog;
    using Dratara.Application.Services.AuthorizationService;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
    using Dratara.Infrastructure.Data.Import;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Domain.MainModule.Dto;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;
    using Dratara.Racs.Infrastructure.Import.Localization;
    using Dratara.Racs.Infrastructure.Import.Source;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    /// <summary>
    /// Holds lookup lists that Execute fills on each run, and every private method reads them, so
    /// those methods only work after Execute has loaded the lists.
    /// </summary>
    public class ImportDisplay : IImportCommand
    {
        #region Members

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Number of displays in the current import, set before the loop. NotifyProgress divides by
        /// it, and it is non-zero whenever NotifyProgress runs because the loop body only runs for
        /// a non-empty list.
        /// </summary>
        private int _dataToImportCount;
        /// <summary>
        /// Snapshot of existing displays, loaded once per Execute. AlreadyExist matches names
        /// against it, and it is not refreshed as displays are inserted.
        /// </summary>
        private IList<Display> _objectsInDatasource;
        private readonly IDisplayMapper _objectMapper;
        private readonly IDisplayLineMapper _displayLineMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IAccessPointProxyService _accessPointService;
        private readonly IAccessDoorsService _accessDoorsService;
        private readonly IAlarmZoneProxyService _alarmZoneService;
        private readonly IDeviceService _deviceService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        /// <summary>
        /// Lookup snapshots that Insert and GetDisplayLineObjectId use to turn names and signatures
        /// from the import into IDs.
        /// </summary>
        private IList<AccessController> _accessControllersInDatasource;
        private IList<AccessPoint> _accessPointsInDatasource;
        private IList<AccessDoor> _accessDoorsInDatasource;
        private IList<AlarmZone> _alarmZonesInDatasource;
        private IList<Device> _devicesInDatasource;

        #endregion //Members
        #region Constructor

        /// <summary>
        /// Resolves every collaborator from the server proxy. Only the controller and device
        /// services are checked for null here, and the others are kept as the proxy returns them.
        /// </summary>
        public ImportDisplay(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }
            _objectMapper = serverProxy.GetService<IDisplayMapper>();
            _displayLineMapper = serverProxy.GetService<IDisplayLineMapper>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _accessPointService = serverProxy.GetService<IAccessPointProxyService>();
            _accessDoorsService = serverProxy.GetService<IAccessDoorProxyService>();
            _alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();
            _deviceService = serverProxy.GetService<IDeviceService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            if (_accessControllerService == null)
            {
                throw new ArgumentNullException("AccessControllerService");
            }
            if (_deviceService == null)
            {
                throw new ArgumentNullException("DeviceService");
            }
            _importSource = importSource as IRacsImportSource;
        }

        #endregion //Constructor
        #region IImportCommand

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;

        public void Execute(CancellationToken cancellationToken)
        {
            // Writes the start of the import to the operator activity log for the current session
            // before any data is read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104, 1091, null, string.Empty, string.Empty, string.Empty);

            // All lookup lists are read once up front, so matching later runs against in-memory
            // lists rather than querying the services for each item.
            _objectsInDatasource = _accessControllerService.GetAllDisplays(false);
            _accessControllersInDatasource = _accessControllerService.GetAllListItems();
            _accessPointsInDatasource = _accessPointService.GetAllListItems();
            _accessDoorsInDatasource = _accessDoorsService.GetAllListItems();
            _alarmZonesInDatasource = _alarmZoneService.GetAllListItems();
            _devicesInDatasource = _deviceService.GetAllListItems();

            var importDataList = _importSource.GetDisplays();
            _dataToImportCount = importDataList.Count;
            int processedEntities = 0;
            foreach (var importData in importDataList)
            {
                // Cancellation is checked before each display. Displays already inserted stay
                // stored, and no further progress event is raised.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }
                // A name repeated within the import goes to Insert every time, because the
                // snapshot of existing displays is not refreshed during the loop.
                if (AlreadyExist(importData.Name))
                {
                    Update(importData);
                }
                else
                {
                    Insert(importData);
                }
                // Pre-increment reports the count including the current display, so the first
                // display reports 1.
                NotifyProgress(++processedEntities);
            }
        }
        public Dratara.Infrastructure.Data.Import.ImportObjectType ImportObjectType
        {
            get { return Dratara.Racs.Infrastructure.Data.Import.ImportObjectTypes.Display; }
        }

        #endregion

        #region Private Methods

        private bool AlreadyExist(string name)
        {
            // string.Equals compares ordinally and case-sensitively, so "Lobby" and "lobby" count
            // as different displays.
            var displayObj = _objectsInDatasource.Any(x => x.Name.Equals(name));
            return displayObj;
        }

        private void Update(DisplayData inputData)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Builds and stores one new display. Any exception inside is caught, logged and raised as
        /// an Error event, so Execute moves on to the next display.
        /// </summary>
        private void Insert(DisplayData inputData)
        {
            try
            {
                // mapping
                var newObject = _objectMapper.Map(inputData);
                // A missing controller name is compared as an empty string. When no controller
                // matches, the thrown exception is caught below and the display is skipped
                // entirely, since InsertDisplay is never reached.
                var controller =
                        _accessControllersInDatasource.FirstOrDefault(
                            ac => ac.Name.Equals((inputData.AccessControllerName ?? "")));
                if (controller != null)
                {
                    newObject.AccessControllerID = controller.ID;
                }
                else
                {
                    throw new ArgumentNullException("AccessController");
                }

                // The device link is optional: a missing device or device object is reported but
                // does not stop the insert, and the display is then stored without a
                // DeviceObjectID.
                if (!inputData.DeviceSignature.IsNullOrEmpty())
                {
                    var device =
                        _devicesInDatasource.FirstOrDefault(d => d.Signature == inputData.DeviceSignature);
                    if (device != null)
                    {
                        // Device objects are fetched from the service for each display and matched
                        // by unique name within the found device only.
                        var deviceObject =
                             _deviceService.GetDeviceObjectsByDeviceId(device.ID)
                                 .FirstOrDefault(dobj => dobj.UniqueName == inputData.DeviceObjectUniqueName);
                        if (deviceObject != null)
                        {
                            newObject.DeviceObjectID = deviceObject.ID;
                        }
                        else
                        {
                            LogAndNotifyError(ImportExceptionMessagesLocalization.DisplayDeviceObjectNotFound.FormatWith(inputData.DeviceObjectUniqueName, inputData.Name));
                        }
                    }
                    else
                    {
                        LogAndNotifyError(ImportExceptionMessagesLocalization.DisplayDeviceNotFound.FormatWith(inputData.DeviceSignature, inputData.Name));
                    }
                }

                // insertion
                var displayId = _accessControllerService.InsertDisplay(controller.ID, newObject);

                //updating lines
                UpdateDisplayLines(displayId, inputData);
            }
            catch (ValidationException validationException)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation-error label.
                var message = validationException.ValidationResult.ValidationInformations.First().Message;
                var errorInfo = "{0}: {1}".FormatWith(Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText,
                    message);
                LogAndNotifyError(errorInfo);
            }
            catch (Exception ex)
            {
                LogAndNotifyError(ex.Message);
            }
        }

        private void UpdateDisplayLines(int displayId, DisplayData displayData)
        {
            var displayLines = _accessControllerService.GetDisplayLines(displayId);
            var displayLineCount = displayLines.Count;
            for (int i = 0; i < displayData.Lines.Count; i++)
            {
                try
                {
                    if (i < displayLineCount)
                    {
                        var lineData = displayData.Lines.ElementAt(i);
                        // The stored line is cloned so it can be passed to UpdateDisplayLine as
                        // the old value alongside the newly mapped one.
                        var displayLine = displayLines.ElementAt(i).Clone();
                        var newDisplayLine = _displayLineMapper.Map(lineData);
                        // ID and DisplayID are copied from the stored line so the mapped line
                        // targets the same record.
                        newDisplayLine.ID = displayLine.ID;
                        newDisplayLine.DisplayID = displayLine.DisplayID;

                        var objectId = GetDisplayLineObjectId(lineData.ObjectType, lineData.ObjectName);

                        // A line that names an object type whose object cannot be resolved is
                        // rejected, and that includes a line with an empty object name. A line
                        // without a type gets a null ObjectID.
                        if (lineData.ObjectType.HasValue && objectId == null)
                        {
                            var objectName = SystemObjectNames.GetSystemObjectName(lineData.ObjectType.Value);
                            throw new Exception(ImportExceptionMessagesLocalization.DisplayDisplayLineObjectNotFound.FormatWith(objectName, lineData.ObjectName, displayData.Name));
                        }
                        newDisplayLine.ObjectID = objectId;

                        // updating displayLine
                        _accessControllerService.UpdateDisplayLine(displayLine, newDisplayLine);
                    }
                    else
                    {
                        throw new Exception(
                            ImportExceptionMessagesLocalization.DisplayDisplayLineToUpdateNotAvailable.FormatWith(
                                displayData.Name));
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Resolves a line's object name to an ID by searching the lookup list chosen by the type
        /// code: 1031 searches access points, 1042 access doors and 1069 alarm zones. It returns
        /// null when the type or name is missing, when the type is any other code, or when no name
        /// matches. Names compare with ==, so case matters.
        /// </summary>
        private int? GetDisplayLineObjectId(short? objectType, string objectName)
        {
            if (!objectType.HasValue || objectName.IsNullOrEmpty())
            {
                return null;
            }

            switch (objectType)
            {
                case 1031:
                    var accPoint = _accessPointsInDatasource.FirstOrDefault(ap => ap.Name == objectName);
                    if (accPoint != null)
                    {
                        return accPoint.ID;
                    }
                    break;
                case 1042:
                    var accDoor = _accessDoorsInDatasource.FirstOrDefault(ad => ad.Name == objectName);
                    if (accDoor != null)
                    {
                        return accDoor.ID;
                    }
                    break;
                case 1069:
                    var alarmZone = _alarmZonesInDatasource.FirstOrDefault(az => az.Name == objectName);
                    if (alarmZone != null)
                    {
                        return alarmZone.ID;
                    }
                    break;
            }
            
            return null;
        }

        /// <summary>
        /// Every reported error goes both to the NLog log and to Error subscribers.
        /// </summary>
        private void LogAndNotifyError(string errorText)
        {
            _logger.Error(errorText);
            NotifyError(errorText);
        }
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
                // Integer arithmetic truncates: 3 of 8 gives 300 / 8 = 37, and the last display
                // always gives 100.
                int processed = (processedEntities * 100) / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(processed));
            }
        }
        #endregion

    }
}
