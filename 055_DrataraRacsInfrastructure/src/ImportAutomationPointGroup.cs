/*
 * Imports automation point groups, matched by name, in two passes so that a group can name a
 * parent that appears anywhere in the same import. The first pass inserts or updates each group
 * and binds it to an access controller found by name, skipping the group with an error when no
 * controller matches. After reloading the stored groups, the second pass sets each group's parent
 * ID. A failure of a single group is logged and raised through the Error event instead of ending
 * the import, and progress is reported as a share of twice the input count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Security;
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
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Infrastructure
{
    public class ImportAutomationPointGroup : IImportCommand
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IRacsImportSource _importSource;
        private int _dataToImportCount;
        /// <summary>
        /// Stored groups, loaded at the start of Execute and reloaded between the two passes.
        /// </summary>
        private IList<AutomationPointGroup> _objectsInDatasource;
        private readonly IAutomationPointGroupProxyService _objectService;
        private readonly IAutomationPointGroupsMapper _objectMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        /// <summary>
        /// Access controllers loaded once in Execute. Insert and Update resolve
        /// AccessControllerName against this list.
        /// </summary>
        private IList<AccessController> _accessControllers;

        #region .ctor

        public ImportAutomationPointGroup(IServerProxy serverProxy,
                                          IImportSource importSource)
        {
            // Only a null proxy or a missing group service is rejected here; the other services
            // are not checked.
            if (serverProxy == null)
                throw new ArgumentNullException("serverProxy");

            _objectService = serverProxy.GetService<IAutomationPointGroupProxyService>();
            _objectMapper = serverProxy.GetService<IAutomationPointGroupsMapper>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_objectService == null)
                throw new ArgumentNullException("automationPointGroupService");

            // The cast uses as, so a source that does not implement IRacsImportSource leaves
            // _importSource null.
            _importSource = importSource as IRacsImportSource;
        }

        #endregion

        #region IImportCommand Members

        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;

        public void Execute(CancellationToken cancellationToken)
        {
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)SecurityModuleTypes.Configuration, (short)OperatorActivityActions.ImportAutomationPointGroups, null, "", "", "");

            _objectsInDatasource = _objectService.GetAllListItems();
            _accessControllers = _accessControllerService.GetAllListItems();

            var serializedObjects = _importSource.GetAutomationPointGroups();
            // Each group is counted once per pass. Example: 5 groups give 10, so progress reaches
            // 50 after the first pass and 100 after the second. With no groups neither loop runs,
            // so NotifyProgress never divides by zero.
            _dataToImportCount = serializedObjects.Count * 2;

            int processedEntitiesCount = 0;

            foreach (var automationPointGroupData in serializedObjects)
            {
                // Cancellation is checked only in the first pass. Once that pass completes, the
                // parent pass always runs to the end.
                if (cancellationToken.IsCancellationRequested)
                    return;

                if (AlreadyExist(automationPointGroupData.Name))
                    Update(automationPointGroupData);
                else Insert(automationPointGroupData);

                NotifyProgress(++processedEntitiesCount);
            }

            // Reloading makes groups inserted in the first pass, with their IDs, available to the
            // parent lookup below. Without it, a parent that is new in this import would not be
            // found.
            _objectsInDatasource = _objectService.GetAllListItems(); //Refresh data


            foreach (var automationPointGroupData in serializedObjects)
            {
                UpdateParent(automationPointGroupData);
                NotifyProgress(++processedEntitiesCount);
            }
        }

        private bool AlreadyExist(string name)
        {
            // String.Equals is ordinal and case-sensitive, so names that differ only in case are
            // treated as different groups.
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        private void UpdateParent(AutomationPointGroupData inputData)
        {
            try
            {
                // Groups with no ParentName, or whose parent name matches no stored group, are
                // left unchanged without any message.
                if (!(inputData.ParentName).IsNullOrEmpty())
                {
                    var parentGroup =
                            _objectsInDatasource.FirstOrDefault(group => group.Name.Equals(inputData.ParentName));

                    if (parentGroup != null)
                    {
                        var automationPointGroup = _objectsInDatasource.FirstOrDefault(o => o.Name == inputData.Name);
                        if (automationPointGroup != null)
                        {
                            // The full group is fetched by ID and cloned before ParentID changes,
                            // so Update receives separate old and new states.
                            automationPointGroup = _objectService.GetById(automationPointGroup.ID);
                            var oldAutomationPointGroup = automationPointGroup.Clone();

                            automationPointGroup.ParentID = parentGroup.ID;
                            _objectService.Update(oldAutomationPointGroup, automationPointGroup, true);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // The failure is logged and raised as an Error message, and the pass continues
                // with the next group.
                _logger.Error(exception.Message);
                if (Error != null)
                    Error(new ImportMessageEventArgs(exception.Message));
            }
        }

        private void Update(AutomationPointGroupData automationPointGroupData)
        {
            try
            {
                // The snapshot entry is cloned as the old state, and a freshly mapped object
                // carrying the stored ID becomes the new state.
                var automationPointGroup = _objectsInDatasource.FirstOrDefault(o => o.Name == automationPointGroupData.Name);
                if (automationPointGroup != null)
                {
                    var oldAutomationPointGroup = automationPointGroup.Clone();
                    var group = _objectMapper.Map(automationPointGroupData);
                    group.ID = automationPointGroup.ID;

                    // A null AccessControllerName is replaced by an empty string, so it only
                    // matches a controller whose name is empty. With no match the group is not
                    // updated and an error is raised.
                    var accessController =
                        _accessControllers.FirstOrDefault(x => x.Name.Equals(automationPointGroupData.AccessControllerName ?? ""));
                    if (accessController != null)
                    {
                        group.AccessControllerID = accessController.ID;
                        _objectService.Update(oldAutomationPointGroup, group, true);
                    }
                    else
                    {
                        NotifyAccessControllerNotExistError(group.Name, automationPointGroupData.AccessControllerName);
                    }
                }
            }
            catch (ValidationException ex)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation label as "label: message".
                var errorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorMessage);

                _logger.Error(message);
                NotifyError(message);
            }
            catch (Exception exception)
            {
                _logger.Error(exception.Message);
                NotifyError(exception.Message);
            }
        }

        private void Insert(AutomationPointGroupData automationPointGroupData)
        {
            try
            {
                // The group is mapped before the controller lookup, so its name is available for
                // the error text.
                var group = _objectMapper.Map(automationPointGroupData);

                // Insertion requires a matching access controller; otherwise nothing is stored for
                // this record.
                var accessController =
                    _accessControllers.FirstOrDefault(accessController => accessController.Name.Equals(automationPointGroupData.AccessControllerName ?? ""));
                if (accessController != null)
                {
                    group.AccessControllerID = accessController.ID;
                    _objectService.Insert(group);
                }
                else
                {
                    NotifyAccessControllerNotExistError(group.Name, automationPointGroupData.AccessControllerName);
                }
            }
            catch (ValidationException ex)
            {
                var errorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorMessage);

                _logger.Error(message);
                NotifyError(message);
            }
            catch (Exception exception)
            {
                _logger.Error(exception.Message);
                NotifyError(exception.Message);
            }
        }

        /// <summary>
        /// Shared by Insert and Update. The message names both object kinds through
        /// SystemObjectNames and is logged as well as raised.
        /// </summary>
        private void NotifyAccessControllerNotExistError(string automationPointGroupName, string accessControllerName)
        {
            var text =
                "Can't add {0} with name \"{1}\". Reason: it's assigned to {2} \"{3}\" that not exist in system.".FormatWith(
                    SystemObjectNames.AutomationPointGroup, automationPointGroupName, SystemObjectNames.AccessController,
                    accessControllerName);
            _logger.Error(text);
            NotifyError(text);
        }

        private void NotifyError(string errorText)
        {
            // Without a subscriber nothing is raised; callers log the message themselves
            // beforehand.
            if (Error != null)
                Error(new ImportMessageEventArgs(errorText));
        }

        private void NotifyProgress(int processedEntities)
        {
            if (ProgressChanged != null)
            {
                // Integer division truncates the percentage: 1 of 3 gives 33 and 2 of 3 gives 66.
                // The value is only computed when someone listens.
                int progress = (processedEntities * 100) / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progress));
            }
        }

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.AutomationPointGroup; }
        }

        #endregion
    }
}
