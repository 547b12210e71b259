/*
 * Imports main board records from a RACS import source, updating the main board already stored for
 * each record's named access controller. Execute logs the operator action and caches the stored
 * boards and access controllers. It then walks the source list, calling Update for each record and
 * raising ProgressChanged after each one. Update finds the controller by name, loads its board,
 * maps the input onto a new entity that keeps the stored identity fields, and saves it against a
 * clone of the old state. It then hands the record to the assigned-objects importer. Failures are
 * logged and raised through Error per record, so one bad record does not stop the loop.
 */
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.EventLog;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Validation;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Threading;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Import.HelperImporters;

namespace Dratara.Racs.Infrastructure
{
    //Import osnovnoj platy
       public class ImportMainBoard : IImportCommand
    {
        #region Members

        /// <summary>
        /// Static, so every instance shares it; it is also handed to the assigned-objects importer
        /// so both write to the same log.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IRacsImportSource _importSource;
        private int _dataToImportCount;
        private IList<MainBoard> _objectsInDatasource;
        private readonly IMainBoardProxyService _objectService;
        private readonly IMainBoardMapper _objectMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        /// <summary>
        /// Filled once by Execute; Update searches this list instead of querying per record, so
        /// Update relies on Execute having run first.
        /// </summary>
        private IList<AccessController> _accessControllersInDatasource;
        /// <summary>
        /// Built with NotifyError as its error callback, so failures while importing assigned
        /// objects reach subscribers through the same Error event.
        /// </summary>
        private readonly MainBoardAssignedObjectsImporter _mainBoardAssignedObjectsImporter;

        #endregion

        #region Constructors

        public ImportMainBoard(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectService = serverProxy.GetService<IMainBoardProxyService>();
            _objectMapper = serverProxy.GetService<IMainBoardMapper>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            var functionService = serverProxy.GetService<IFunctionService>();
            var calendarService = serverProxy.GetService<ICalendarProxyService>();
            var scheduleService = serverProxy.GetService<IScheduleProxyService>();

            // Only the main board service is checked here; the other resolved services are used
            // without a null check.
            if (_objectService == null)
            {
                throw new ArgumentNullException("MainBoardService");
            }
            _mainBoardAssignedObjectsImporter = new
                 MainBoardAssignedObjectsImporter(NotifyError,
                                                    _logger,
                                                    _objectService,
                                                    _accessControllerService,
                                                    functionService,
                                                    calendarService,
                                                    scheduleService);
      
            // The as cast yields null rather than throwing when the source does not implement
            // IRacsImportSource.
            _importSource = importSource as IRacsImportSource;
        }

        #endregion

        #region Public Methods
        public void Execute(CancellationToken cancellationToken)
        {
            // Records the import under the current session before any data is read; the numeric
            // codes are passed through unchanged.
            _operatorActivityLogger.Log(
                        _authorizationService.CurrentSessionToken,
                        104,
                        1084,
                        null,
                        string.Empty,
                        string.Empty, string.Empty);

            // Snapshots taken once per run, so changes made elsewhere during the loop are not
            // seen.
            _objectsInDatasource = _objectService.GetAllListItems();
            _accessControllersInDatasource = _accessControllerService.GetAllListItems();

            IList<MainBoardData> inputData = _importSource.GetMainBoards();
            // Kept for NotifyProgress, which only runs inside the loop, so the divisor is at least
            // one whenever it is used.
            _dataToImportCount = inputData.Count;
            int processedEntities = 0;
            foreach (MainBoardData input in inputData)
            {
                // Checked before each record; boards already updated stay updated and no final
                // progress event is raised.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                Update(input);

                // Pre-increment, so the first record reports a count of 1 and the last reports the
                // full count.
                NotifyProgress(++processedEntities);
            }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.MainBoard; }
        }

        #endregion

        #region Private Methods

        private void Update(MainBoardData inputData)
        {
            try
            {
                // Exact, case-sensitive name match; if several controllers share the name, the
                // first in the list is used.
                AccessController accessController = _accessControllersInDatasource.FirstOrDefault(ac => ac.Name == inputData.AccessControllerName);
                if(accessController == null)
                {
                    // Thrown inside the try, so the general handler below logs it and raises Error
                    // instead of ending the run.
                    throw new Exception(ImportExceptionMessagesLocalization.AccessControllerNotFoundForMainBoard.FormatWith(inputData.AccessControllerName));
                }
                // When the controller has no board, the record is skipped with no message, because
                // this importer only updates.
                MainBoard currentMainBoard = _objectService.GetByControllerId(accessController.ID);
                if (currentMainBoard != null)
                {
                    // The clone preserves the pre-update state, which the service receives as the
                    // old data alongside the new entity.
                    MainBoard oldData = currentMainBoard.Clone();

                    MainBoard newMainBoard = _objectMapper.Map(inputData);
                    // The mapper builds a fresh entity, so the stored identity fields are copied
                    // over to make Update target the existing board.
                    newMainBoard.ID = currentMainBoard.ID;
                    newMainBoard.GlobalID = currentMainBoard.GlobalID;
                    newMainBoard.AccessControllerID = currentMainBoard.AccessControllerID;

                    _objectService.Update(oldData, newMainBoard, true);
                    // Runs only after a successful Update and receives the entity carrying the
                    // copied ID.
                    _mainBoardAssignedObjectsImporter.InsertAssignedObjectsForUpdateOperation(inputData, newMainBoard);

                }

            }
            catch (ValidationException valEx)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation label.
                string errorText = valEx.ValidationResult.ValidationInformations.First().Message;
                string message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorText);
                _logger.Error(message);
                NotifyError(message);
            }
            catch (Exception generalEx)
            {
                _logger.Error(generalEx.Message);
                NotifyError(generalEx.Message);
            }
        }

        /// <summary>
        /// Without subscribers, errors are only written to the log.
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
                // Integer percentage; for example, 3 of 8 records gives 300 / 8 = 37, and the last
                // record always gives 100.
                int progressPercentage = (processedEntities * 100) / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progressPercentage));
            }
        }

        #endregion
    }
}
