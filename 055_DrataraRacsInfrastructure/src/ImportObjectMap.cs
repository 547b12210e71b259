/*
 * Imports object maps from the import source into the server, creating maps whose name is new and
 * updating those whose name already exists, then attaching map elements that point at doors,
 * points, zones and devices by name. Execute must run first, because it logs the import as
 * operator activity and loads the current maps and every list of element targets into fields.
 * Update, Insert, UpdateMapElements and TryGetObjectMapElementObjectId all read those cached
 * lists. Failures are logged and raised through the Error event instead of being thrown, so one
 * bad map or element does not stop the run, and progress is reported as a percentage after each
 * map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.EventLog;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;
using ImportProcessLocalization = Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization;

namespace Dratara.Racs.Infrastructure
{
    public class ImportObjectMap : IImportCommand
    {
        #region Constructor(s)
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds the constructor's importSource cast with `as`, so a source that does not implement
        /// IRacsImportSource leaves this null.
        /// </summary>
        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Number of maps the source returned for the current run; NotifyProgress divides by it to
        /// get a percentage.
        /// </summary>
        private int _dataToImportCount;
        /// <summary>
        /// Snapshot of the server's maps taken at the start of Execute, and names are matched
        /// against it. Inserted maps are not added to it, so two source maps sharing a new name are
        /// both sent to Insert.
        /// </summary>
        private IList<ObjectMap> _objectsInDatasource;

        private readonly IObjectMapProxyService _objectService;
        private readonly IObjectMapMapper _objectMapper;
        private readonly IObjectMapElementMapper _objectMapElementMapper;
        private readonly IAccessDoorProxyService _accessDoorService;
        private readonly IAccessPointProxyService _accessPointService;
        private readonly IAccessZoneProxyService _accessZoneService;
        private readonly IAlarmZoneProxyService _alarmZoneService;
        private readonly IAutomationPointProxyService _automationPointService;
        private readonly ICctvDeviceProxyService _cctvDeviceService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        /// <summary>
        /// Lookup lists for each kind of element target, loaded once per Execute;
        /// TryGetObjectMapElementObjectId searches them by Name to turn an element's object name
        /// into an ID.
        /// </summary>
        private IList<AccessDoor> _accessDoors;
        private IList<AccessPoint> _accessPoints;
        private IList<AccessZone> _accessZones;
        private IList<AlarmZone> _alarmZones;
        private IList<AutomationPoint> _automationPoints;
        private IList<CctvDevice> _cctvDevices;

        /// <summary>
        /// Resolves all services from the server proxy. A null proxy or a missing object map
        /// service throws ArgumentNullException; the other services are not checked here.
        /// </summary>
        public ImportObjectMap(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
                throw new ArgumentNullException("serverProxy");

            _objectService = serverProxy.GetService<IObjectMapProxyService>();
            _objectMapper = serverProxy.GetService<IObjectMapMapper>();
            _objectMapElementMapper = serverProxy.GetService<IObjectMapElementMapper>();
            _accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();
            _accessPointService = serverProxy.GetService<IAccessPointProxyService>();
            _accessZoneService = serverProxy.GetService<IAccessZoneProxyService>();
            _alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();
            _automationPointService = serverProxy.GetService<IAutomationPointProxyService>();
            _cctvDeviceService = serverProxy.GetService<ICctvDeviceProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();


            if (_objectService == null)
                throw new ArgumentNullException("ObjectMapService");
            _importSource = importSource as IRacsImportSource;
        }
        #endregion

        #region Implementation of IImportCommand
        /// <summary>
        /// Cancellation is checked only before each map, so a cancelled run returns after the
        /// current map finishes, keeps the maps already saved, and raises no event.
        /// </summary>
        public void Execute(CancellationToken cancellationToken)
        {
            // Records the start of the import in the operator activity log under the current
            // session, before any data is read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken,
                                        (short) EventLogType.Operator,
                                        (short) EventLogOperatorSubType.IntegrationImport,
                                        null, "", "", "");

            // The lists are reloaded on every call, so a second Execute on the same instance works
            // against current server data rather than the previous run's.
            _objectsInDatasource = _objectService.GetAllListItems();
            _accessDoors = _accessDoorService.GetAllListItems();
            _accessPoints = _accessPointService.GetAllListItems();
            _accessZones = _accessZoneService.GetAllListItems();
            _alarmZones = _alarmZoneService.GetAllListItems();
            _automationPoints = _automationPointService.GetAllListItems();
            _cctvDevices = _cctvDeviceService.GetAllListItems();

            var objectMapList = _importSource.GetObjectMaps();
            _dataToImportCount = objectMapList.Count;
            int processedObjectMapsCount = 0;
            foreach (var item in objectMapList)
            {
                if (cancellationToken.IsCancellationRequested)
                    return;

                // Update and Insert each catch their own exceptions, so the loop goes on after a
                // failure and the failed map still counts toward progress.
                if (AlreadyExist(item.Name))
                    Update(item);
                else
                    Insert(item);

                // Pre-increment makes the first finished map report 1; for example, after 3 of 4
                // maps the percentage is 75.
                NotifyProgress(++processedObjectMapsCount);
            }
        }

        private bool AlreadyExist(string name)
        {
            // Uses string.Equals, an ordinal and case-sensitive comparison, so "Floor 1" and
            // "floor 1" count as different maps.
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        /// <summary>
        /// Takes the first cached server map with the same name, maps the source data to a new
        /// entity and gives it the existing ID so the service changes that record, then replaces
        /// its elements. When no match is found nothing is done.
        /// </summary>
        private void Update(ObjectMapData objectMapData)
        {
            try
            {
                var entityInDatabaseList = _objectsInDatasource
                    .Where(o => o.Name == objectMapData.Name);

                var existingEntity = entityInDatabaseList.FirstOrDefault();

                if (existingEntity != null)
                {
                    // The clone keeps the state before the change, which is passed to the service
                    // together with the new entity.
                    var oldItem = existingEntity.Clone();
                    var updatedItem = _objectMapper.Map(objectMapData);
                    updatedItem.ID = existingEntity.ID;
                    _objectService.Update(oldItem, updatedItem, true);
                    UpdateMapElements(updatedItem.ID, objectMapData);
                }
            }
            catch (ValidationException ex)
            {
                // Only the first validation message is reported, prefixed by the localized
                // validation error text, giving "<error text>: <message>".
                var validationMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationMessage);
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
        /// Saves the mapped entity and uses the ID returned by the service to attach the elements;
        /// if the insert throws, no elements are written for that map.
        /// </summary>
        private void Insert(ObjectMapData inputData)
        {
            try
            {
                var itemToSave = _objectMapper.Map(inputData);
                int savedMapId = _objectService.Insert(itemToSave);

                UpdateMapElements(savedMapId, inputData);
            }
            catch (ValidationException ex)
            {
                var validationMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationMessage);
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
        /// Builds the element list for one map. Each element whose target cannot be resolved is
        /// reported and skipped, while the others are kept. The service is called only when at
        /// least one element resolved, so a map with no elements, or with all of them failing,
        /// keeps whatever elements it already had.
        /// </summary>
        private void UpdateMapElements(int mapId, ObjectMapData objectMapData)
        {
            var elements = new List<ObjectMapElement>();
            foreach (var objectMapElementData in objectMapData.Elements)
            {
                try
                {
                    int? objectId = TryGetObjectMapElementObjectId(objectMapElementData);
                    if (objectId.HasValue)
                    {
                        var element = _objectMapElementMapper.Map(objectMapElementData);
                        // MapID and ObjectID are set after mapping, so they replace whatever the
                        // mapper put there with the saved map's ID and the resolved target ID.
                        element.MapID = mapId;
                        element.ObjectID = objectId.Value;

                        elements.Add(element);
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex.Message);
                    NotifyError(ex.Message);
                }
            }
            if (elements.Count > 0)
                _objectService.UpdateElements(mapId, elements, false);
        }

        /// <summary>
        /// Resolves an element's target ID from its object type and name, taking the first match in
        /// the matching cached list. An unknown name throws with a localized message naming the
        /// object, which UpdateMapElements catches for that element. A type outside the six cases
        /// returns null, and the caller drops the element without an error.
        /// </summary>
        private int? TryGetObjectMapElementObjectId(ObjectMapElementData objectMapElementData)
        {
            int? objectId = null;
            switch (objectMapElementData.ObjectType)
            {
                case EventLogSource.AccessDoor:
                    {
                        var accessDoor = _accessDoors.FirstOrDefault(ad => ad.Name == objectMapElementData.ObjectName);
                        if (accessDoor != null)
                            objectId = accessDoor.ID;
                        else
                            throw new Exception(ImportExceptionMessagesLocalization.ObjectMapElementAccessDoorNotFound.FormatWith(objectMapElementData.ObjectName));
                        break;
                    }
                case EventLogSource.AccessPoint:
                    {
                        var accessPoint = _accessPoints.FirstOrDefault(ap => ap.Name == objectMapElementData.ObjectName);
                        if (accessPoint != null)
                            objectId = accessPoint.ID;
                        else
                            throw new Exception(ImportExceptionMessagesLocalization.ObjectMapElementAccessPointNotFound.FormatWith(objectMapElementData.ObjectName));
                        break;
                    }
                case EventLogSource.AccessZone:
                    {
                        var accessZone = _accessZones.FirstOrDefault(az => az.Name == objectMapElementData.ObjectName);
                        if (accessZone != null)
                            objectId = accessZone.ID;
                        else
                            throw new Exception(ImportExceptionMessagesLocalization.ObjectMapElementAccessZoneNotFound.FormatWith(objectMapElementData.ObjectName));
                        break;
                    }
                case EventLogSource.AlarmZone:
                    {
                        var alarmZone = _alarmZones.FirstOrDefault(al => al.Name == objectMapElementData.ObjectName);
                        if (alarmZone != null)
                            objectId = alarmZone.ID;
                        else
                            throw new Exception(ImportExceptionMessagesLocalization.ObjectMapElementAlarmZoneNotFound.FormatWith(objectMapElementData.ObjectName));
                        break;
                    }
                case EventLogSource.AutomationPoint:
                    {
                        var automationPoint = _automationPoints.FirstOrDefault(ap => ap.Name == objectMapElementData.ObjectName);
                        if (automationPoint != null)
                            objectId = automationPoint.ID;
                        else
                            throw new Exception(ImportExceptionMessagesLocalization.ObjectMapElementAutomationPointNotFound.FormatWith(objectMapElementData.ObjectName));
                        break;
                    }
                case EventLogSource.CctvDevice:
                    {
                        var cctvDevice = _cctvDevices.FirstOrDefault(cd => cd.Name == objectMapElementData.ObjectName);
                        if (cctvDevice != null)
                            objectId = cctvDevice.ID;
                        else
                            throw new Exception(ImportExceptionMessagesLocalization.ObjectMapElementCctvDeviceNotFound.FormatWith(objectMapElementData.ObjectName));
                        break;
                    }
            }

            return objectId;
        }

        private void NotifyError(string errorText)
        {
            // Raised only when a handler is attached; with none, the error is still written to the
            // log by the caller.
            if (Error != null)
                Error(new ImportMessageEventArgs(errorText));
        }


        private void NotifyProgress(int processedEntities)
        {
            if (ProgressChanged != null)
            {
                // Multiplying before dividing keeps integer precision, and the result is
                // truncated, so 1 of 3 maps gives 33 and 2 of 3 gives 66. It is computed only when
                // someone listens to ProgressChanged.
                int amountDone = (processedEntities * 100) / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(amountDone));
            }
        }

        public ImportObjectType ImportObjectType
        {
            // Tells the import framework that this command handles object maps.
            get { return ImportObjectTypes.ObjectMap; }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;
        #endregion
    }
}
