/*
 * Imports access door groups from a RACS import source into the server in two passes. The first
 * pass inserts or updates each record by name, resolving its access controller by name and
 * skipping any record whose controller is not found. The second pass reloads the groups and sets
 * parent links, so a record can name a parent that only came into being during the first pass.
 * Progress counts each record once per pass, and per-record failures are logged and raised through
 * the Error event without stopping the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Commands.Core.Command;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure
{
    public class ImportAccessDoorGroup : IImportCommand
    {
        
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Denominator for progress percentages, set in Execute to twice the record count because
        /// every record is counted once in each pass.
        /// </summary>
        private int _dataToImportCount;
        /// <summary>
        /// Snapshot of existing groups, read at the start of Execute and not refreshed during the
        /// first pass, so AlreadyExist and Update only see groups that existed before this run; it
        /// is reloaded before the second pass.
        /// </summary>
        private IList<AccessDoorGroup> _objectsInDatasource;
        private readonly IAccessDoorGroupProxyService _objectService;
        private readonly IAccessDoorGroupsMapper _objectMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        /// <summary>
        /// Controllers are cached once per run for Update, while Insert queries the controller
        /// service again for every record.
        /// </summary>
        private IList<AccessController> _accessControllers;

        /// <summary>
        /// Every service is resolved from the proxy here, but only the door group service is
        /// checked for null.
        /// </summary>
        public ImportAccessDoorGroup(IServerProxy serverProxy, IImportSource importSource) {
            if(serverProxy == null) {
                throw new ArgumentNullException("serverProxy");
            }
            _objectService = serverProxy.GetService<IAccessDoorGroupProxyService>();
            _objectMapper = serverProxy.GetService<IAccessDoorGroupsMapper>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            if(_objectService == null) {
                throw new ArgumentNullException("accessDoorGroupService");
            }
            // The cast uses 'as', so a source that does not implement IRacsImportSource leaves
            // this field null and the failure only appears when Execute reads from it.
            _importSource = importSource as IRacsImportSource;
        }

        public void Execute(CancellationToken cancellationToken) {
            // One activity entry is written per run, before any data is read, so it is logged even
            // if the import is cancelled or every record fails.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken,
                (short)ActionCategory.CreateConfigurationItem,
                (short)DomainModuleType.AccessConfigurationData,
    null, "", "", ""
   );
            _objectsInDatasource = _objectService.GetAllListItems();
            _accessControllers = _accessControllerService.GetAllListItems();

            // With an empty list neither loop runs, so NotifyProgress is never reached and the
            // zero denominator is never divided by.
            IList<AccessDoorGroupData> list = _importSource.GetAccessDoorGroups();

            // Example: 5 records give 10 steps, so progress reaches 50 after the first pass and
            // 100 after the second.
            _dataToImportCount = list.Count * 2;
            int processedEntities = 0;

            foreach ( AccessDoorGroupData data in list ) {
                // Cancellation is only checked in the first pass; returning here skips the whole
                // second pass, so no parent links from it are applied.
                if ( cancellationToken.IsCancellationRequested ) {
                    return;
                }
                if(AlreadyExist(data.Name)) {
                    Update(data);
                }
                else {
                    Insert(data);
                }

                NotifyProgress(++processedEntities);
            }

            // Reloaded so groups inserted in the first pass can be found as parents.
            _objectsInDatasource = _objectService.GetAllListItems();
            foreach ( AccessDoorGroupData data in list ) {
                UpdateParent(data);
                NotifyProgress(++processedEntities);
            }
        }

        private bool AlreadyExist(string name) {
            // Matching uses string.Equals, an exact case-sensitive comparison, as do all the other
            // name lookups in this class.
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        /// <summary>
        /// Nothing happens when the record has no parent name or the named parent is not among the
        /// reloaded groups; any exception is reported and the loop continues.
        /// </summary>
        private void UpdateParent(AccessDoorGroupData inputData) {
            try {
                if ( !inputData.ParentName.IsNullOrEmpty() ) {
                    AccessDoorGroup parentAccessDoorGroup =
                        _objectsInDatasource.FirstOrDefault(group => group.Name.Equals(inputData.ParentName));

                    if(parentAccessDoorGroup != null) {
                        // The name lookup only supplies the ID; the entity that is changed and
                        // saved is the one returned by GetById.
                        var oldAccessDoorGroup = _objectService.GetByName(inputData.Name);
                        if(oldAccessDoorGroup != null) {
                            oldAccessDoorGroup = _objectService.GetById(oldAccessDoorGroup.ID);
                            // The clone is taken before ParentID is changed, so Update receives
                            // both the previous state and the changed entity.
                            var newScheduleExceptionDate = oldAccessDoorGroup.Clone();
                            oldAccessDoorGroup.ParentID = parentAccessDoorGroup.ID;

                            _objectService.Update(newScheduleExceptionDate, oldAccessDoorGroup, true);
                        }
                    }
                }
            }
            catch ( Exception exc ) {
                // Raises Error directly, with the same effect as NotifyError.
                _logger.Error(exc.Message);
                if ( Error != null ) {
                    Error(new ImportMessageEventArgs(exc.Message));
                }
            }
        }

        /// <summary>
        /// The saved object is freshly mapped from the input and keeps only the existing ID, so
        /// fields come from the import data rather than the stored group.
        /// </summary>
        private void Update(AccessDoorGroupData accessDoorGroupData) {
            try {
                var oldObject = _objectsInDatasource.FirstOrDefault(o => o.Name == accessDoorGroupData.Name);
                if(oldObject != null) {
                    var newDoorGroup = oldObject.Clone();
                    var objectToSave = _objectMapper.Map(accessDoorGroupData);
                    objectToSave.ID = oldObject.ID;

                    AccessController accessController =
                        _accessControllers.FirstOrDefault(controller => controller.Name.Equals(accessDoorGroupData.AccessControllerName ?? ""));
                    if(accessController != null) {
                        objectToSave.AccessControllerID = accessController.ID;
                    }
                    else {
                        // A missing controller aborts this record only, after reporting the group
                        // and controller names.
                        NotifyAccessControllerNotExistError(objectToSave.Name, accessDoorGroupData.AccessControllerName);
                        return;
                    }

                    // The parent is looked up from the service rather than the snapshot, so a
                    // group inserted earlier in this pass can already serve as parent; if none
                    // matches, ParentID stays as the mapper produced it.
                    AccessDoorGroup parentAccessDoorGroup =
                        _objectService.GetAll().FirstOrDefault(
                            x => x.Name.Equals(accessDoorGroupData.ParentName ?? ""));
                    if ( parentAccessDoorGroup != null ) {
                        objectToSave.ParentID = parentAccessDoorGroup.ID;
                    }

                    _objectService.Update(newDoorGroup, objectToSave, true);
                }
            }
            catch(ValidationException validationException) {
                // Only the first validation message is reported, prefixed with the localized
                // validation error text.
                var message =
                    validationException.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);

                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch (Exception exc) {
                _logger.Error(exc.Message);
                NotifyError(exc.Message);
            }
        }

        private void Insert(AccessDoorGroupData accessDoor) {
            try {
                var objectToSave = _objectMapper.Map(accessDoor);

                // Controllers are fetched from the service for each inserted record instead of
                // from the cached list.
                AccessController accessController =
                    _accessControllerService.GetAll().FirstOrDefault(
                        controller => controller.Name.Equals(accessDoor.AccessControllerName ?? ""));
                if(accessController != null) {
                    objectToSave.AccessControllerID = accessController.ID;
                }
                else {
                    NotifyAccessControllerNotExistError(objectToSave.Name, accessDoor.AccessControllerName);
                    return;
                }

                // As in Update, a parent inserted earlier in this pass is visible here; later ones
                // are linked by the second pass.
                AccessDoorGroup parentAccessDoorGroup = _objectService.GetAll().FirstOrDefault(doorGroup => doorGroup.Name.Equals(accessDoor.ParentName ?? ""));
                if ( parentAccessDoorGroup != null ) {
                    objectToSave.ParentID = parentAccessDoorGroup.ID;
                }

                _objectService.Insert(objectToSave);
            }
            catch ( ValidationException validationException ) {
                var message =
                    validationException.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);

                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch ( Exception exc ) {
                _logger.Error(exc.Message);
                NotifyError(exc.Message);
            }
        }

        /// <summary>
        /// Formats the localized message with the group type name, group name, controller type name
        /// and controller name, then logs and raises it.
        /// </summary>
        private void NotifyAccessControllerNotExistError(string objectName, string accessControllerName) {
            var errorMessage =
                   ImportExceptionMessagesLocalization.AccessControllerWithSpecifiedNameNotExist.FormatWith(
                       SystemObjectNames.AccessDoorGroup, objectName, SystemObjectNames.AccessController,
                       accessControllerName);
            _logger.Error(errorMessage);
            NotifyError(errorMessage);
        }


        private void NotifyError(string errorText) {
            if ( Error != null ) {
                Error(new ImportMessageEventArgs(errorText));
            }
        }

        private void NotifyProgress(int processedEntities) {
            if ( ProgressChanged != null ) {
                // Integer division truncates: with 3 records the denominator is 6, so after one
                // record progress is 100 / 6 = 16. The value is only computed when a handler is
                // attached.
                var progress = ( processedEntities * 100 ) / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progress));
            }
        }

        /// <summary>
        /// Identifies which kind of object this command imports.
        /// </summary>
        public ImportObjectType ImportObjectType {
            get { return ImportObjectTypes.AccessDoorGroup; }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;
    }
}
