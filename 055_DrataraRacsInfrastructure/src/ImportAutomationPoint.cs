/*
 * Imports automation points from an import source into the server, inserting new records and
 * updating ones whose name already exists. Execute loads snapshots of existing automation points,
 * access controllers, schedules, groups and events, then walks the source records in order. Each
 * record goes to Update or Insert, which map it, resolve names to IDs against those snapshots,
 * save it and hand it to AutomationPointAssignedObjectsImporter. Failures are reported per record
 * through the logger and the Error event, so one bad row does not stop the run; progress is raised
 * after each record.
 */
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.Enums;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Import.HelperImporters;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// Single-use import command: state loaded in Execute is shared by the private helpers, so they
    /// must only run after Execute has filled the lists.
    /// </summary>
    public class ImportAutomationPoint : IImportCommand
    {
        #region Fields

        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Total record count from the source, used as the divisor for progress percentages.
        /// </summary>
        private int _dataToImportCount;
        private readonly IAutomationPointProxyService _objectService;
        private readonly IAutomationPointMapper _objectMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IScheduleProxyService _scheduleService;
        private readonly IAutomationPointGroupProxyService _automationPointGroupProxyService;
        private readonly IEventLogProxyService _eventLogService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        /// <summary>
        /// Lookup lists filled once at the start of Execute and only read afterwards.
        /// </summary>
        private IList<AccessController> _accessControllers;
        private IList<Schedule> _schedules;
        private IList<AutomationPointGroup> _automationPointGroups;
        private IList<Event> _events;
        /// <summary>
        /// Receives NotifyError as a callback, so its failures reach the same Error event
        /// subscribers as this class's own errors.
        /// </summary>
        private readonly AutomationPointAssignedObjectsImporter _automationPointAssignedObjectsImporter;

        #endregion

        #region Constructors

        /// <summary>
        /// Resolves every service from the proxy up front; only the proxy itself and the automation
        /// point service are null-checked, other services are used as returned.
        /// </summary>
        public ImportAutomationPoint(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
                throw new ArgumentNullException("serverProxy");
            _objectService = serverProxy.GetService<IAutomationPointProxyService>();
            _objectMapper = serverProxy.GetService<IAutomationPointMapper>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _scheduleService = serverProxy.GetService<IScheduleProxyService>();
            _automationPointGroupProxyService = serverProxy.GetService<IAutomationPointGroupProxyService>();
            _eventLogService = serverProxy.GetService<IEventLogProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            // Used only to build the assigned-objects importer, not stored on this class.
            var controlUnitService = serverProxy.GetService<IFunctionService>();
            if(_objectService == null)
                throw new ArgumentNullException("automationPointService");
            // _logger is static and declared further down, so it is already initialised when this
            // constructor runs.
            _automationPointAssignedObjectsImporter = new AutomationPointAssignedObjectsImporter(NotifyError, _logger, _objectService, _accessControllerService, controlUnitService);
            _importSource = importSource as IRacsImportSource;
    }

        #endregion
        /// <inheritdoc />
        public void Execute(System.Threading.CancellationToken cancellationToken)
        {
            // Records an operator activity entry for the current session before any data is read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)ModuleEnum.Import, (short)OperationEnum.ViewPluginInformation, null, "", "", "");

            // Snapshot of existing records; records inserted during this run are not added to it,
            // so AlreadyExist only sees what existed before the run.
            _objectsInDatasource = _objectService.GetAllListItems();
            _accessControllers = _accessControllerService.GetAllListItems();
            _schedules = _scheduleService.GetAllListItems();
            _automationPointGroups = _automationPointGroupProxyService.GetAllListItems();
            _events = _eventLogService.GetAllEvents();
            var readInObjects = _importSource.GetAutomationPoints();
            // The loop divides by this value only after at least one record exists, so an empty
            // source never reaches the division.
            _dataToImportCount = readInObjects.Count;
            var procesedEntities = 0;
            foreach (var objectValues in readInObjects)
            {
                // Checked before each record, so a record already started is finished; on cancel
                // the method returns with no further progress event.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }
                // Matching is by exact, case-sensitive name.
                if (AlreadyExist(objectValues.Name))
                    Update(objectValues);
                else
                    Insert(objectValues);
                // Pre-increment passes the count including the current record, e.g. the first of 4
                // records reports 25.
                NotifyProgress(++procesedEntities);
            }
        }

        #region Methods

        private bool AlreadyExist(string name)
        {
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        /// <summary>
        /// Rebuilds the record from source data on top of the existing one's identity; returns
        /// without saving if the access controller cannot be resolved.
        /// </summary>
        private void Update(AutomationPointData automationPointData)
        {
            try
            {
                // Uses the same name comparison as AlreadyExist, so when called from Execute this
                // normally finds a match.
                var existingAutomationPoint = _objectsInDatasource.FirstOrDefault(o => o.Name == automationPointData.Name);
                if (existingAutomationPoint != null)
                {
                    // Copy of the stored state taken before changes, passed to the service
                    // together with the new data.
                    var previousVersionOfAutomationPoint = existingAutomationPoint.Clone();
                    var newData = _objectMapper.Map(automationPointData);
                    // Carrying over both identifiers makes the mapped object refer to the existing
                    // record instead of a new one.
                    newData.ID = existingAutomationPoint.ID;
                    newData.GlobalID = existingAutomationPoint.GlobalID;
                    // The access controller is mandatory; a null name is compared as an empty
                    // string rather than throwing.
                    var accessController = _accessControllers.FirstOrDefault(x => x.Name.Equals(automationPointData.AccessControllerName ?? ""));
                    if (accessController != null)
                    {
                        newData.AccessControllerID = accessController.ID;
                    }
                    else
                    {
                        // Reports the missing controller and skips the whole record, so nothing is
                        // saved for it.
                        NotifyAccessControllerNotExistError(newData.Name, automationPointData.AccessControllerName);
                        return;
                    }
                    // Unlike the controller, an unknown schedule or group is only reported; the
                    // record is still saved with whatever ID the mapper produced.
                    if (!automationPointData.ScheduleName.IsNullOrEmpty())
                    {
                        var schedule = _schedules.FirstOrDefault(x => x.Name.Equals(automationPointData.ScheduleName));
                        if (schedule != null)
                            newData.ScheduleID = schedule.ID;
                        else
                            LogAndNotifyError(ImportExceptionMessagesLocalization.AutomationPointScheduleNotFound
                                                  .FormatWith(automationPointData.ScheduleName,
                                                              automationPointData.Name));
                    }
                    if (!automationPointData.GroupName.IsNullOrEmpty())
                    {
                        var automationPointGroup = _automationPointGroups.FirstOrDefault(x => x.Name.Equals(automationPointData.GroupName ?? ""));
                        if (automationPointGroup != null)
                            newData.GroupID = automationPointGroup.ID;
                        else
                            LogAndNotifyError(
                                ImportExceptionMessagesLocalization.AutomationPointAutomationPointGroupNotFound
                                    .FormatWith(automationPointData.GroupName, automationPointData.Name));
                    }
                    // Only checked when event registration is enabled; an unknown code is replaced
                    // with the default and reported, and the record is still saved.
                    if (automationPointData.RegisterEventOnSwitchedOn && _events.All(e => e.Code != automationPointData.SwitchedOnEventCode))
                    {
                        newData.SwitchedOnEventCode = GetDefaultSwitchedONEventCode();
                        LogAndNotifyError(
                                ImportErrorMessagesLocalization.AutomationPointCannotFindSwitchedOnEventCode
                                    .FormatWith(automationPointData.SwitchedOnEventCode, automationPointData.Name, GetDefaultSwitchedONEventCode()));
                    }
                    if (automationPointData.RegisterEventOnSwitchedOff && _events.All(e => e.Code != automationPointData.SwitchedOffEventCode))
                    {
                        newData.SwitchedOffEventCode = GetDefaultSwitchedOFFEventCode();
                        LogAndNotifyError(
                                ImportErrorMessagesLocalization.AutomationPointCannotFindSwitchedOffEventCode
                                    .FormatWith(automationPointData.SwitchedOffEventCode, automationPointData.Name, GetDefaultSwitchedOFFEventCode()));
                    }
                    // Assigned objects are imported only after the update succeeds; if Update
                    // throws, the catch below skips them.
                    _objectService.Update(previousVersionOfAutomationPoint, newData, true);
                    _automationPointAssignedObjectsImporter.InsertAssignedObjectsForUpdateOperation(automationPointData, newData);
                }
            }
            catch (ValidationException validationException)
            {
                // Only the first validation message is reported, even when the result holds
                // several.
                var error = validationException.ValidationResult.ValidationInformations.First().Message;
                var exception = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, error);
                LogAndNotifyError(exception);
            }
            catch (Exception exception)
            {
                LogAndNotifyError(exception.Message);
            }
        }

        /// <summary>
        /// Same name resolution rules as Update, but creates a new record and then imports its
        /// assigned objects.
        /// </summary>
        private void Insert(AutomationPointData automationPointData)
        {
            try
            {
                var newData = _objectMapper.Map(automationPointData);
                // Missing access controller aborts the insert before anything is written.
                var accessController = _accessControllers.FirstOrDefault(x => x.Name.Equals(automationPointData.AccessControllerName ?? ""));
                if (accessController != null)
                {
                    newData.AccessControllerID = accessController.ID;
                }
                else
                {
                    NotifyAccessControllerNotExistError(newData.Name, automationPointData.AccessControllerName);
                    return;
                }
                // Missing schedule or group is reported but does not block the insert.
                if (!automationPointData.ScheduleName.IsNullOrEmpty())
                {
                    var schedule = _schedules.FirstOrDefault(x => x.Name.Equals(automationPointData.ScheduleName));
                    if (schedule != null)
                        newData.ScheduleID = schedule.ID;
                    else
                        LogAndNotifyError(
                            ImportExceptionMessagesLocalization.AutomationPointScheduleNotFound.FormatWith(
                                automationPointData.ScheduleName, automationPointData.Name));
                }
                if (!automationPointData.GroupName.IsNullOrEmpty())
                {
                    var automationPointGroup = _automationPointGroups.FirstOrDefault(x => x.Name.Equals(automationPointData.GroupName ?? ""));
                    if (automationPointGroup != null)
                        newData.GroupID = automationPointGroup.ID;
                    else
                        LogAndNotifyError(ImportExceptionMessagesLocalization.AutomationPointAutomationPointGroupNotFound.FormatWith(
                            automationPointData.GroupName, automationPointData.Name));
                }
                // Fallback to the default code happens only when registration is on and no loaded
                // event has this code.
                if (automationPointData.RegisterEventOnSwitchedOn && _events.All(e => e.Code != automationPointData.SwitchedOnEventCode))
                {
                    newData.SwitchedOnEventCode = GetDefaultSwitchedONEventCode();
                    LogAndNotifyError(
                            ImportErrorMessagesLocalization.AutomationPointCannotFindSwitchedOnEventCode
                                .FormatWith(automationPointData.SwitchedOnEventCode, automationPointData.Name, GetDefaultSwitchedONEventCode()));
                }
                if (automationPointData.RegisterEventOnSwitchedOff && _events.All(e => e.Code != automationPointData.SwitchedOffEventCode))
                {
                    newData.SwitchedOffEventCode = GetDefaultSwitchedOFFEventCode();
                    LogAndNotifyError(
                            ImportErrorMessagesLocalization.AutomationPointCannotFindSwitchedOffEventCode
                                .FormatWith(automationPointData.SwitchedOffEventCode, automationPointData.Name, GetDefaultSwitchedOFFEventCode()));
                }
                // The returned ID is used to read back the stored object, which is what the
                // assigned-objects importer receives rather than the mapped one.
                var insertId = _objectService.Insert(newData);
                var insertedObject = _objectService.GetById(insertId);
                _automationPointAssignedObjectsImporter.InsertAssignedObjectsForInsertOperation(automationPointData, insertedObject);
            }
            catch (ValidationException validationException)
            {
                var error = validationException.ValidationResult.ValidationInformations.First().Message;
                var exception = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, error);
                LogAndNotifyError(exception);
            }
            catch (Exception exception)
            {
                LogAndNotifyError(exception.Message);
            }
        }

        /// <summary>
        /// Fixed fallback codes substituted when the imported switched-on or switched-off code is
        /// not among the loaded events; the same values appear in the error messages.
        /// </summary>
        private int GetDefaultSwitchedONEventCode()
        {
            return 0x291;
        }

        private int GetDefaultSwitchedOFFEventCode()
        {
            return 0x292;
        }

        /// <summary>
        /// Formats the message with both object types and names so the report says which automation
        /// point referenced which missing controller.
        /// </summary>
        private void NotifyAccessControllerNotExistError(string objectName, string accessControllerName)
        {
            var message = ImportExceptionMessagesLocalization.AccessControllerWithSpecifiedNameNotExist.FormatWith(SystemObjectNames.AutomationPoint, objectName, SystemObjectNames.AccessController, accessControllerName);
            LogAndNotifyError(message);
        }


        /// <summary>
        /// Every reported error is written to the log and also raised as an Error event.
        /// </summary>
        private void LogAndNotifyError(string errorText)
        {
            _logger.Error(errorText);
            NotifyError(errorText);
        }

        /// <summary>
        /// Raises Error only when someone has subscribed; without subscribers the message goes to
        /// the log alone.
        /// </summary>
        private void NotifyError(string errorText)
        {
            if (Error != null)
                Error(new ImportMessageEventArgs(errorText));
        }

        /// <summary>
        /// No work is done when nobody listens to progress.
        /// </summary>
        private void NotifyProgress(int processedEntities)
        {
            if (ProgressChanged == null) return;
            // Integer arithmetic truncates the percentage, e.g. 2 of 3 records gives 200 / 3 = 66,
            // and the last record always gives 100.
            var progress = processedEntities * 100 / _dataToImportCount;
            ProgressChanged(new ImportProgressChangedEventArgs(progress));
        }

        #endregion

        #region Props

        /// <summary>
        /// Identifies which import type this command handles.
        /// </summary>
        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.AutomationPoint; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised after each processed record with a whole-number percentage.
        /// </summary>
        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;

        #endregion

        #region Fields
        /// <summary>
        /// Static, so it exists before any instance constructor runs and is shared by all
        /// instances.
        /// </summary>
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Filled at the start of Execute; AlreadyExist and Update read it.
        /// </summary>
        private IList<AutomationPoint> _objectsInDatasource;
        #endregion
    }
}
