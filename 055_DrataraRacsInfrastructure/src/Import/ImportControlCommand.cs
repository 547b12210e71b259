/*
 * Imports control commands from a RACS import source, inserting those whose name is new and
 * updating those whose name already exists on the server. Execute logs the operator activity and
 * loads the existing commands, access controllers and schedules once into fields. Update and
 * Insert then search those fields to match records by name and to turn controller and schedule
 * names into IDs. Each record is handled in its own try block, so a failure is logged, raised
 * through Error, and the loop moves on.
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
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Licensing;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Infrastructure.Import
{
    public class ImportControlCommand : IImportCommand
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Set to the number of records read from the source in Execute; NotifyProgress divides by
        /// it and is only reached after at least one record, so it is never zero when used.
        /// </summary>
        private int _dataToImportCount;

        /// <summary>
        /// Snapshot taken at the start of Execute and not refreshed during the loop, so a name
        /// inserted earlier in the same run is still treated as new by later records.
        /// </summary>
        private IList<ControlCommand> _objectsInDatasource;

        private readonly IControlCommandMapper _objectMapper;

        private readonly IAccessControllerProxyService _objectService;
        
        private readonly IAccessControllerProxyService _accessControllerService;

        private readonly IScheduleProxyService _scheduleService;

        private readonly IOperatorActivityLogger _operatorActivityLogger;

        private readonly IAuthorizationService _authorizationService;

        /// <summary>
        /// Loaded once per Execute and searched by name to resolve the IDs a mapped command needs.
        /// </summary>
        private IList<AccessController> _accessControllers;

        private IList<Schedule> _schedules;

        public ImportControlCommand(
            IServerProxy serverProxy,
            IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectMapper = serverProxy.GetService<IControlCommandMapper>();

            _objectService = serverProxy.GetService<IAccessControllerProxyService>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _scheduleService = serverProxy.GetService<IScheduleProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_objectService == null)
                throw new ArgumentNullException("ControlCommand");

            // The cast uses as, so a source of another type gives null here instead of throwing.
            _importSource = importSource as IRacsImportSource;
        }

        public void Execute(CancellationToken cancellationToken)
        {
            // Written before any data is read, so the entry is logged even when the source is
            // empty or the run is cancelled.
            _operatorActivityLogger.Log(
                _authorizationService.CurrentSessionToken,
                OperatorActivityLogEventCategories.Import,
                OperatorActivityLogEventTypes.ImportControlCommands);

            _objectsInDatasource = _accessControllerService.GetAllControlCommands(false);
            _accessControllers = _accessControllerService.GetAllListItems();

            _schedules = _scheduleService.GetAllListItems();

            IList<ControlCommandData> objectsToImport = 
                _importSource.GetControlCommands();

            _dataToImportCount = objectsToImport.Count;

            int count = 0;

            foreach (var objectToImport in objectsToImport)
            {
                // Checked before each record, so a record already started always finishes;
                // returning here raises no further progress.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // string.Equals is ordinal and case-sensitive, so names that differ only in case
                // are inserted as separate commands.
                if (AlreadyExist(objectToImport.Name))
                {
                    Update(objectToImport);
                }
                else
                {
                    Insert(objectToImport);
                }

                // Counts every record handled, including ones whose insert or update failed and
                // was reported through Error.
                NotifyProgress(++count);
            }
        }

        private bool AlreadyExist(string name)
        {
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        private void Update(ControlCommandData inputData)
        {
            try
            {
                // Uses the same name test as AlreadyExist, so when called from Execute a match is
                // found.
                var dbControlCommand = _objectsInDatasource.FirstOrDefault(controlCommand =>
                    controlCommand.Name.Equals(inputData.Name));

                if (dbControlCommand != null)
                {
                    //maintain off line comparison
                    ControlCommand oldControlCommand = dbControlCommand.Clone();
                    // The mapped object takes the stored ID so the update targets the existing
                    // record, while the clone keeps the stored state apart from it.
                    var newControlCommand = _objectMapper.Map(inputData);
                    newControlCommand.ID = dbControlCommand.ID;

                    // A null name becomes an empty string and so matches only a controller whose
                    // name is empty; with no match the throw below rejects the record and the
                    // general catch reports it.
                    var acc = _accessControllers.FirstOrDefault(x => x.Name.Equals(inputData.AccessControllerName ?? ""));
                    if (acc != null)
                    {
                        newControlCommand.AccessControllerID = acc.ID;
                    }
                    else
                    {
                        throw new ArgumentNullException("AccessController");
                    }

                    // The schedule is optional: with no match, ActivityScheduleID keeps whatever
                    // the mapper gave it.
                    var schedule = _schedules.FirstOrDefault(x => x.Name.Equals(inputData.ActivityScheduleName ?? ""));
                    if (schedule != null)
                    {
                        newControlCommand.ActivityScheduleID = schedule.ID;
                    }

                    _objectService.UpdateControlCommand(oldControlCommand, newControlCommand, true);
                }
            }
            catch (ValidationException vex)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation-error text and a colon.
                string message = vex.ValidationResult.ValidationInformations.First().Message;
                string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        private void Insert(ControlCommandData inputData)
        {
            try
            {
                ControlCommand newControlCommand = _objectMapper.Map(inputData);

                var acc = _accessControllers.FirstOrDefault(x => x.Name.Equals(inputData.AccessControllerName ?? ""));
                if (acc != null)
                {
                    newControlCommand.AccessControllerID = acc.ID;
                }
                else
                {
                    throw new ArgumentNullException("AccessController");
                }

                var schedule = _schedules.FirstOrDefault(x => x.Name.Equals(inputData.ActivityScheduleName ?? ""));
                if (schedule != null)
                {
                    newControlCommand.ActivityScheduleID = schedule.ID;
                }

                // AccessControllerID was set just above, so .Value is present; the command is
                // inserted under that controller.
                _objectService.InsertControlCommand(newControlCommand.AccessControllerID.Value, newControlCommand);
            }
            catch (ValidationException vex)
            {
                string message = vex.ValidationResult.ValidationInformations.First().Message;
                string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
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
                // Integer division truncates: with 3 records, progress reads 33, 66 and then 100.
                var progressPct = processedEntities*100/_dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progressPct));
            }
        }

        public ImportObjectType ImportObjectType
        {
            get
            {
                return ImportObjectTypes.ControlCommand; 
            }
        }
        
        #region Events

        #region ICommand Events

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;
        #endregion
        #endregion
    }
}
