/*
 * Imports event log entry categories from an import source, matching them to stored categories by
 * name. Execute records the operator activity and loads all existing categories once. It then
 * calls Update for each imported category whose name is already present and Insert otherwise,
 * raising a progress event after each one. Both paths map the import data through the category
 * mapper and catch every exception, logging it and raising an Error event so that one bad category
 * does not stop the run.
 */
namespace Dratara.Racs.Infrastructure.Import
{
    using NLog;
    using Dratara.Application.Services.AuthorizationService;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Domain.EventLog;
    using Dratara.Domain.EventLog.Entities;
    using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
    using Dratara.Infrastructure.Data.Import;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Domain.MainModule.Dto;
    using Dratara.Racs.Infrastructure.Import.Source;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    public class ImportEventLogEntryCategory : IImportCommand
    {
        #region Members

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IRacsImportSource _importSource;
        private int _dataToImportCount;
        /// <summary>
        /// Snapshot of stored categories, read once per Execute. AlreadyExist and Update both
        /// search it, and it is not refreshed, so a name repeated within the import goes to Insert
        /// each time.
        /// </summary>
        private IList<EventLogEntryCategory> _objectsInDatasource;
        private readonly IEventLogEntryCategoryMapper _objectMapper;
        private readonly IEventLogProxyService _eventLogService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        #endregion //Members
        #region Constructor

        /// <summary>
        /// Only the event log service is checked for null; the mapper, activity logger and
        /// authorization service are kept as the proxy returns them.
        /// </summary>
        public ImportEventLogEntryCategory(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }
           
            _objectMapper = serverProxy.GetService<IEventLogEntryCategoryMapper>();
            _eventLogService = serverProxy.GetService<IEventLogProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            if (_eventLogService == null)
            {
                throw new ArgumentNullException("EventLogService");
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
            // The activity entry is written before categories are read, so it is recorded even
            // when the import is empty or then cancelled.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104, 1059, null, string.Empty, string.Empty, string.Empty);
            
            _objectsInDatasource = _eventLogService.GetAllCategories();

            var importDataList = _importSource.GetEventLogEntryCategories();
            _dataToImportCount = importDataList.Count;
            int processedEntities = 0;
            foreach (var importData in importDataList)
            {
                // Cancellation is checked before each category. Categories already written stay
                // stored, and no further progress is raised.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                if (AlreadyExist(importData.Name))
                {
                    Update(importData);
                }
                else
                {
                    Insert(importData);
                }

                // Progress counts the current category, so the first category reports 1.
                NotifyProgress(++processedEntities);
            }
        }
        public Dratara.Infrastructure.Data.Import.ImportObjectType ImportObjectType
        {
            get { return Dratara.Racs.Infrastructure.Data.Import.ImportObjectTypes.EventLogEntryCategory; }
        }

        #endregion


        #region Private Methods

        private bool AlreadyExist(string name)
        {
            // string.Equals compares ordinally and case-sensitively, so names differing only in
            // case are treated as different categories.
            var displayObj = _objectsInDatasource.Any(x => x.Name.Equals(name));
            return displayObj;
        }

        private void Update(EventLogEntryCategoryData inputData)
        {
            try
            {
                // Re-finds the stored category with ==, which for strings is the same ordinal
                // comparison AlreadyExist used, so a category that passed AlreadyExist is found
                // here.
                var displayObj = _objectsInDatasource.FirstOrDefault(cat => cat.Name == inputData.Name);

                if (displayObj != null)
                {
                    // The unmodified clone is passed as the old value and the freshly mapped
                    // object, given the stored ID, as the new one, so UpdateCategory receives both
                    // versions of the same record.
                    var oldData = displayObj.Clone();
                    var data = _objectMapper.Map(inputData);
                    data.ID = displayObj.ID;
                    _eventLogService.UpdateCategory(oldData, data);
                }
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

        private void Insert(EventLogEntryCategoryData inputData)
        {
            try
            {
                // No name check happens here, because Execute has already decided the category is
                // new.
                var newObject = _objectMapper.Map(inputData);
                _eventLogService.InsertCategory(newObject);
            }
            catch (ValidationException validationException)
            {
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
                // Integer division truncates: 2 of 3 gives 200 / 3 = 66, and the last category
                // always gives 100.
                int processed = (processedEntities * 100) / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(processed));
            }
        }
        #endregion

    }
}
