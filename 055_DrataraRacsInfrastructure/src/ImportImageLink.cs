/*
 * Imports image links from a RACS import source, updating links whose name already exists and
 * inserting the rest. Execute logs the operator action, loads snapshots of existing image links,
 * CCTV devices, access points, access doors and events, then sends each input record to Update or
 * Insert. Both resolve the linked object and CCTV device by name, save the link, then attach the
 * event IDs for those of the record's event codes that exist. Errors for a single record are
 * caught, logged and raised through the Error event, so the loop moves on to the next record. The
 * private methods read the lists filled by Execute, so they only work after Execute has loaded
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Racs.Infrastructure.Data.Import;
using EntityTypes = Dratara.Racs.Domain.MainModule.Dto.EntityTypes;

namespace Dratara.Racs.Infrastructure
{
    public class ImportImageLink : IImportCommand
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set with an "as" cast, so it holds null when the given source is not an
        /// IRacsImportSource.
        /// </summary>
        private readonly IRacsImportSource _importSource;
        

        #region Private fields

        /// <summary>
        /// Total number of input records, set in Execute before the loop and used as the divisor
        /// for progress percentages.
        /// </summary>
        private int _dataToImportCount;
        /// <summary>
        /// Snapshot taken at the start of Execute and not refreshed after Insert, so a name
        /// repeated within one input is inserted again rather than updated.
        /// </summary>
        private IList<ImageLink> _objectsInDatasource;
        private IList<CctvDevice> _cctvDevices;
        private IList<AccessPoint> _accessPoints;
        private IList<AccessDoor> _accessDoors;
        /// <summary>
        /// Used to turn event codes from the input into event IDs, and to report codes that have no
        /// matching event.
        /// </summary>
        private IList<Event> _events;

        private readonly ICctvDeviceProxyService _objectService;
        private readonly IImageLinkMapper _objectMapper;
        private readonly IAccessPointProxyService _accessPointService;
        private readonly IAccessDoorProxyService _accessDoorService;
        private readonly IEventLogProxyService _eventLogService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        #endregion

        public ImportImageLink(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null) 
                throw new ArgumentNullException("serverProxy");

            //Инициализация сервисов
            _objectService = serverProxy.GetService<ICctvDeviceProxyService>();
            _objectMapper = serverProxy.GetService<IImageLinkMapper>();
            _accessPointService = serverProxy.GetService<IAccessPointProxyService>();
            _accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();
            _eventLogService = serverProxy.GetService<IEventLogProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            // This is the only service checked for null; the other services are used as returned
            // by the proxy.
            if (_objectService == null) 
                throw new ArgumentNullException("CctvDeviceService");
            
            _importSource = importSource as IRacsImportSource;
        }

        #region Implementation of IImportCommand

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;

        public void Execute(CancellationToken cancellationToken)
        {
            // The action is logged before any data is loaded, so it is recorded even if the run is
            // cancelled or every record fails.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, Dratara.Presentation.Utils.OperatorActionTypes.ImportData, Dratara.Domain.Core.EntityTypes.ImageLink);

            //Загрузка исходных данных
            _objectsInDatasource = _objectService.GetAllImageLinks();
            // Names in the input are matched against these snapshots only, not against the server
            // while the loop runs.
            _cctvDevices = _objectService.GetAllListItems();
            _accessPoints = _accessPointService.GetAllListItems();
            _accessDoors = _accessDoorService.GetAllListItems();
            _events = _eventLogService.GetAllEvents();

            IList<ImageLinkData> objectsData = _importSource.GetImageLinks();

            _dataToImportCount = objectsData.Count;

            int processedEntities = 0;
            foreach (ImageLinkData inputData in objectsData)
            {
                // Records processed before cancellation stay saved; progress is not reported for
                // the records left over.
                if (cancellationToken.IsCancellationRequested)
                    return;

                // A name that exists goes to Update; otherwise Insert runs.
                if (AlreadyExist(inputData.Name))
                {
                    Update(inputData);
                }
                else
                {
                    Insert(inputData);
                }

                processedEntities += 1;

                // With 8 records, after the third this reports 3 * 100 / 8 = 37, because integer
                // division truncates.
                NotifyProgress(processedEntities);
            }
        }

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.ImageLink; }
        }

        #endregion

        #region Private methods

        private bool AlreadyExist(string name)
        {
            // string.Equals compares ordinally and case-sensitively, so "Cam1" and "cam1" are
            // different names.
            return _objectsInDatasource.Any(o => o.Name.Equals(name));
        }

        private void Update(ImageLinkData inputData)
        {
            try
            {
                //Ищем объект в системе
                var objectInRacs = _objectsInDatasource.FirstOrDefault(link => link.Name == inputData.Name);
                if (objectInRacs != null)
                {
                    //Сохраняем старое состояние данных
                    var objectInRacsOld = objectInRacs.Clone();

                    //Мапим импортируемые данные
                    ImageLink importedObject = _objectMapper.Map(inputData);
                    // Giving the mapped object the stored ID makes the save target the existing
                    // link instead of creating one.
                    importedObject.ID = objectInRacs.ID; //Окончательно настраиваем объект системы для сохранения

                    //Установка ссылок на объекты
                    importedObject.ObjectID = TryGetObjectId(inputData);
                    var cctvDevice = _cctvDevices.FirstOrDefault(cd => cd.Name == inputData.DeviceName);
                    if (cctvDevice != null)
                    {
                        importedObject.DeviceID = cctvDevice.ID;    
                    }
                    else
                    {
                        // Thrown before any save, so a missing CCTV device leaves the stored link
                        // and its events unchanged.
                        throw new Exception(ImportExceptionMessagesLocalization.CctvDeviceNotFoundForImageLink.FormatWith(inputData.DeviceName));
                    }
                    
                    //Запись в БД измененного объекта
                    _objectService.UpdateImageLink(objectInRacsOld, importedObject, true);

                    //Обработка ассоциированных событий
                    if (inputData.EventsCodes != null && inputData.EventsCodes.Any())
                    {
                        // Current assignments are read so that only new codes are added;
                        // assignments missing from the input are kept. With input codes 5 and 7
                        // and code 5 already assigned, only the ID of event 7 is sent.
                        var imageLinkEvents = _eventLogService.GetAllEventsAssignedToSpecifiedImageLink(objectInRacs.ID);
                        IList<int> eventsCodesToAssign = new List<int>();
                        foreach (var eventCode in inputData.EventsCodes)
                        {
                            #region Проверка на существование указанного в поле EventCode события в базе РАСО

                            // An unknown code is reported, but the other codes are still handled,
                            // and the link itself has already been saved.
                            if (_events.Any(e => e.Code == eventCode))
                            {
                                #endregion

                                #region Настройка привязки события к привязке изображения

                                if (imageLinkEvents.All(e => e.Code != eventCode))
                                    eventsCodesToAssign.Add(_events.First(e => e.Code == eventCode).ID);

                                #endregion
                            }
                            else
                            {
                                LogAndNotifyError(ImportExceptionMessagesLocalization.ImageLinkEventNotFound.FormatWith(eventCode, inputData.Name));
                            }
                        }

                        // Called even when the list is empty, for example when every code was
                        // unknown or already assigned.
                        _objectService.AssignEventsToImageLink(objectInRacs.ID, eventsCodesToAssign.ToArray());
                    }
                }
            }
            catch (ValidationException e)
            {
                // Only the first validation message is reported.
                var errorText = e.ValidationResult.ValidationInformations.First().Message;
                var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorText);
                LogAndNotifyError(message);
            }
            catch (Exception e)
            {
                // Any other failure is reported by its message, and Execute continues with the
                // next record.
                LogAndNotifyError(e.Message);
            }
        }

        /// <summary>
        /// Follows the same steps as Update, but creates a new link and assigns every known event
        /// code without checking for existing assignments.
        /// </summary>
        private void Insert(ImageLinkData inputData)
        {
            try
            {
                ImageLink importedObject = _objectMapper.Map(inputData);

                // установка ссылок на объекты
                importedObject.ObjectID = TryGetObjectId(inputData);
                var cctvDevice = _cctvDevices.FirstOrDefault(cd => cd.Name == inputData.DeviceName);
                if (cctvDevice != null)
                {
                    importedObject.DeviceID = cctvDevice.ID;    
                }
                else
                {
                    // Thrown before InsertImageLink, so no link is created for a record whose
                    // device is unknown.
                    throw new Exception(ImportExceptionMessagesLocalization.CctvDeviceNotFoundForImageLink.FormatWith(inputData.DeviceName));
                }

                // The ID returned for the new link is the one events are attached to below.
                int id = _objectService.InsertImageLink(importedObject);

                //Обработка ассоциированных событий
                if (inputData.EventsCodes != null && inputData.EventsCodes.Any())
                {
                    IList<int> eventsCodesToAssign = new List<int>();
                    foreach (var eventCode in inputData.EventsCodes)
                    {
                        #region Проверка на существование указанного в поле EventCode события в базе РАСО

                        if (_events.Any(e => e.Code == eventCode))
                        {
                            #endregion

                            #region Настройка привязки события к привязке изображения

                            // The first event with the code gives the ID, so if several events
                            // share a code, only that one is attached.
                            eventsCodesToAssign.Add(_events.First(e => e.Code == eventCode).ID);

                            #endregion
                        }
                        else
                        {
                            LogAndNotifyError(ImportExceptionMessagesLocalization.ImageLinkEventNotFound.FormatWith(eventCode, inputData.Name));
                        }
                    }

                    // If this call throws, the link inserted above stays in place and the failure
                    // is reported by the catch blocks.
                    _objectService.AssignEventsToImageLink(id, eventsCodesToAssign.ToArray());
                }
            }
            catch (ValidationException e)
            {
                var errorText = e.ValidationResult.ValidationInformations.First().Message;
                var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorText);
                LogAndNotifyError(message);
            }
            catch (Exception e)
            {
                LogAndNotifyError(e.Message);
            }
        }

        /// <summary>
        /// Resolves the ID of the access point or access door named in the record; any other object
        /// type, or a name that is not found, throws.
        /// </summary>
        private int TryGetObjectId(ImageLinkData imageLinkData)
        {
            // установка ссылок на объекты
            if (imageLinkData.ObjectType == EntityTypes.DoorAccessPoint)
            {
                // Matching is exact on name, and the first match wins when names repeat.
                var accessPoint = _accessPoints.FirstOrDefault(ap => ap.Name == imageLinkData.ObjectName);

                if (accessPoint != null) 
                    return accessPoint.ID;

                throw new Exception(ImportExceptionMessagesLocalization.AccessPointNotFoundForImageLink.FormatWith(imageLinkData.ObjectName));
            }
            
            if (imageLinkData.ObjectType == EntityTypes.AccessDoor)
            {
                var accessDoor = _accessDoors.FirstOrDefault(ad => ad.Name == imageLinkData.ObjectName);

                if (accessDoor != null)
                    return accessDoor.ID;

                throw new Exception(ImportExceptionMessagesLocalization.AccessDoorNotFoundForImageLink.FormatWith(imageLinkData.ObjectName));
            }

            // Reached for every object type other than DoorAccessPoint and AccessDoor.
            throw new Exception(ImportExceptionMessagesLocalization.NotSupportedObjectTypeForImageLink);
        }

        /// <summary>
        /// Writes to the class logger and raises the Error event, so both the log and subscribers
        /// get the same text.
        /// </summary>
        private void LogAndNotifyError(string errorText)
        {
            _logger.Error(errorText);
            NotifyError(errorText);
        }

        private void NotifyError(string errorText)
        {
            // Does nothing when no handler is attached.
            if (Error != null) 
                Error(new ImportMessageEventArgs(errorText));
        }

        private void NotifyProgress(int processedEntities)
        {
            if (ProgressChanged != null)
            {
                // Called only from inside the loop, so the count is at least one here; the last
                // record gives 100 because processed equals the count, for example 3 of 3.
                var percent = processedEntities * 100 / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(percent));
            }
        }
        #endregion
    }
}
