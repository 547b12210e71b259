/*
 * Imports video links, each tying a CCTV device to an access point or access door and optionally
 * to event codes. Execute records the operator activity and loads snapshots of existing links,
 * devices, access points, doors and events once. For each input record it updates the link with
 * the same Name or inserts a new one. Both paths resolve the target object ID and the device ID by
 * name against the snapshots, throw when either is missing, and after saving assign the events
 * whose codes exist. Any failure for a record is caught, logged and raised through Error, and
 * progress is reported after each record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Cryptography;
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
using Dratara.Racs.Infrastructure.Import.Localization;

namespace Dratara.Racs.Infrastructure
{
  public class ImportVideoLink : IImportCommand
  {
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// ObjectType values accepted in the input; TryGetObjectId picks the access point or access
    /// door snapshot by them and rejects any other value.
    /// </summary>
    private const int AccessPointObjectType = 1031;
    private const int AccessDoorObjectType = 1042;

    private readonly IRacsImportSource _importSource;
    private int _dataToImportCount;

    /// <summary>
    /// Filled at the start of Execute and only read afterwards; lookups match Name exactly, or Code
    /// for events.
    /// </summary>
    private IList<VideoLink> _objectsInDatasource;
    private IList<CctvDevice> _cctvDevicesInDatasource;
    private IList<AccessPoint> _accessPointsInDatasource;
    private IList<AccessDoor> _accessDoorsInDatasource;
    private IList<Event> _eventsInDatasource;

    /// <summary>
    /// The device service also provides the video link operations used here: get, insert, update
    /// and event assignment.
    /// </summary>
    private readonly ICctvDeviceProxyService _objectService;
    private readonly IVideoLinkMapper _objectMapper;
    private readonly IAccessPointProxyService _accessPointService;
    private readonly IAccessDoorProxyService _accessDoorService;
    private readonly IEventLogProxyService _eventLogService;
    private readonly IOperatorActivityLogger _operatorActivityLogger;
    private readonly IAuthorizationService _authorizationService;

    /// <summary>
    /// Only the device service is null-checked; importSource is kept only when it implements
    /// IRacsImportSource.
    /// </summary>
    public ImportVideoLink(IServerProxy serverProxy, IImportSource importSource)
    {
      if (serverProxy == null) throw new ArgumentNullException("serverProxy");

      _objectService = serverProxy.GetService<ICctvDeviceProxyService>();
      _objectMapper = serverProxy.GetService<IVideoLinkMapper>();
      _accessPointService = serverProxy.GetService<IAccessPointProxyService>();
      _accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();
      _eventLogService = serverProxy.GetService<IEventLogProxyService>();
      _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
      _authorizationService = serverProxy.GetService<IAuthorizationService>();

      if (_objectService == null)
      {
        throw new ArgumentNullException("CctvDeviceService");
      }

      _importSource = importSource as IRacsImportSource;
    }

    #region IImportCommand Members

    public event ImportProgressChangedEventHandler ProgressChanged;
    public event ImportMessageEventHandler Info;
    public event ImportMessageEventHandler Warning;
    public event ImportMessageEventHandler Error;

    public void Execute(CancellationToken cancellationToken)
    {
      _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104, 1065, null, "", "", "");
      // All snapshots are loaded before the loop, so Update, Insert and TryGetObjectId never query
      // the server for lookups.
      _objectsInDatasource = _objectService.GetAllVideoLinks();
      _cctvDevicesInDatasource = _objectService.GetAllListItems();
      _accessPointsInDatasource = _accessPointService.GetAllListItems();
      _accessDoorsInDatasource = _accessDoorService.GetAllListItems();
      _eventsInDatasource = _eventLogService.GetAllEvents();

      IList<VideoLinkData> inputDataEntities = _importSource.GetVideoLinks();
      _dataToImportCount = inputDataEntities.Count;
      int processedEntities = 0;
      foreach (VideoLinkData inputData in inputDataEntities)
      {
        // Checked before each record; a cancelled run keeps the links already written.
        if (cancellationToken.IsCancellationRequested)
        {
          return;
        }

        if (AlreadyExist(inputData.Name))
        {
          Update(inputData);
        }
        else
        {
          Insert(inputData);
        }
        NotifyProgress(++processedEntities);
      }
    }

    private bool AlreadyExist(string name)
    {
      return _objectsInDatasource.Any(o => o.Name.Equals(name));
    }

    private void Update(VideoLinkData inputData)
    {
      try
      {
        VideoLink videoLinkInDataSource = _objectsInDatasource.FirstOrDefault(link => link.Name == inputData.Name);
        if (videoLinkInDataSource != null)
        {
          VideoLink oldVideoLink = videoLinkInDataSource.Clone();

          VideoLink newVideoLink = _objectMapper.Map(inputData);
          newVideoLink.ID = videoLinkInDataSource.ID;
          // TryGetObjectId throws when the target is missing or its type unsupported; the catch
          // below turns that into an Error event and nothing is saved.
          newVideoLink.ObjectID = TryGetObjectId(inputData);
          CctvDevice deviceForVideoLink = _cctvDevicesInDatasource.FirstOrDefault(cd => cd.Name == inputData.DeviceName);
          if (deviceForVideoLink != null)
          {
            newVideoLink.DeviceID = deviceForVideoLink.ID;
          }
          else
          {
            // Thrown before UpdateVideoLink, so a link whose device name is unknown stays
            // unchanged on the server.
            throw new Exception(ImportExceptionMessagesLocalization.CctvDeviceNotFoundForVideoLink.FormatWith(inputData.DeviceName));
          }

          _objectService.UpdateVideoLink(oldVideoLink, newVideoLink, true);
          // Event assignments are only touched when codes are given; a null or empty list leaves
          // them as they are.
          if (inputData.EventsCodes != null && inputData.EventsCodes.Any())
          {
            // Already-assigned events are fetched so only new codes are sent; for example, with
            // input codes 5 and 7 and 5 already assigned, only the ID of the event with code 7 is
            // passed on.
            IList<Event> assignedEvents = _eventLogService.GetAllEventsAssignedToSpecifiedVideoLink(videoLinkInDataSource.ID);
            IList<int> assignedInputEvents = new List<int>();

            foreach (var eventCode in inputData.EventsCodes)
            {
              if (_eventsInDatasource.Any(e => e.Code == eventCode))
              {
                if (assignedEvents.All(e => e.Code != eventCode))
                {
                  assignedInputEvents.Add(_eventsInDatasource.First(e => e.Code == eventCode).ID);
                }
              }
              else
              {
                // An unknown code is reported, but the remaining codes are still processed and
                // assigned.
                LogAndNotifyError(ImportExceptionMessagesLocalization.VideoLinkEventNotFound.FormatWith(eventCode, inputData.Name));
              }
            }
            // Uses the existing link's ID, which the mapped entity was given above.
            _objectService.AssignEventsToVideoLink(videoLinkInDataSource.ID, assignedInputEvents.ToArray());
          }
        }
      }
      catch (ValidationException ex)
      {
        string message = ex.ValidationResult.ValidationInformations.First().Message;
        string errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
        LogAndNotifyError(errorText);
      }
      catch (Exception e)
      {
        LogAndNotifyError(e.Message);
      }
    }

    private void Insert(VideoLinkData inputData)
    {
      try
      {
        VideoLink newVideoLink = _objectMapper.Map(inputData);
        newVideoLink.ObjectID = TryGetObjectId(inputData);
        CctvDevice deviceForVideoLink = _cctvDevicesInDatasource.FirstOrDefault(cd => cd.Name == inputData.DeviceName);
        if (deviceForVideoLink != null)
        {
          newVideoLink.DeviceID = deviceForVideoLink.ID;
        }
        else
        {
          throw new Exception(ImportExceptionMessagesLocalization.CctvDeviceNotFoundForVideoLink.FormatWith(inputData.DeviceName));
        }

        // The ID returned by the insert identifies the new link for event assignment.
        int videoLinkID = _objectService.InsertVideoLink(newVideoLink);
        if (inputData.EventsCodes != null && inputData.EventsCodes.Any())
        {
          // Every code found in the event snapshot contributes its event ID; no check against
          // existing assignments is made here.
          IList<int> existingEvents = new List<int>();

          foreach (var eventCode in inputData.EventsCodes)
          {
            if (_eventsInDatasource.Any(e => e.Code == eventCode))
            {
              existingEvents.Add(_eventsInDatasource.First(e => e.Code == eventCode).ID);
            }
            else
            {
              LogAndNotifyError(ImportExceptionMessagesLocalization.VideoLinkEventNotFound.FormatWith(eventCode, inputData.Name));
            }
          }
          _objectService.AssignEventsToVideoLink(videoLinkID, existingEvents.ToArray());
        }
      }
      catch (ValidationException ex)
      {
        string message = ex.ValidationResult.ValidationInformations.First().Message;
        string errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
        LogAndNotifyError(errorText);
      }
      catch (Exception e)
      {
        LogAndNotifyError(e.Message);
      }
    }

    /// <summary>
    /// Resolves the ID of the object named by ObjectName in the snapshot chosen by ObjectType. For
    /// example, type 1042 with ObjectName "Door A" searches the access door list. A missing name or
    /// any other type throws, and the caller's catch reports it.
    /// </summary>
    private int TryGetObjectId(VideoLinkData videoLinkData)
    {
      if (videoLinkData.ObjectType == AccessPointObjectType)
      {
        AccessPoint accessPoint = _accessPointsInDatasource.FirstOrDefault(ap => ap.Name == videoLinkData.ObjectName);
        if (accessPoint != null)
        {
          return accessPoint.ID;
        }

        throw new Exception(ImportExceptionMessagesLocalization.AccessPointNotFoundForVideoLink.FormatWith(videoLinkData.ObjectName));
      }

      if (videoLinkData.ObjectType == AccessDoorObjectType)
      {
        AccessDoor accessDoor = _accessDoorsInDatasource.FirstOrDefault(ad => ad.Name == videoLinkData.ObjectName);
        if (accessDoor != null)
        {
          return accessDoor.ID;
        }

        throw new Exception(ImportExceptionMessagesLocalization.AccessDoorNotFoundForVideoLink.FormatWith(videoLinkData.ObjectName));
      }

      throw new Exception(ImportExceptionMessagesLocalization.NotSupportedObjectTypeForVideoLink);
    }

    /// <summary>
    /// Used both for whole-record failures and for unknown event codes, which are reported without
    /// ending the record.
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
        // Whole-number percentage; with 4 records the reports are 25, 50, 75 and 100. It is never
        // reached when the input is empty, because the loop does not run.
        int progress = processedEntities * 100 / _dataToImportCount;
        ProgressChanged(new ImportProgressChangedEventArgs(progress));
      }
    }

    public ImportObjectType ImportObjectType
    {
      get
      {
        return ImportObjectTypes.VideoLink;
      }
    }

    #endregion
  }

}
