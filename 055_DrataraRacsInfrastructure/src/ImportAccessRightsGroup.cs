/*
 * Imports access rights groups and links each group to access rights that are named in the source.
 * Execute loads the stored groups and all access rights once. For each source row, it updates the
 * group with the same name or inserts a new one. After the group is saved, the row's rights names
 * are turned into IDs through the cached rights list. Only IDs the group does not already have are
 * assigned, in one call. Errors in a row are reported through the Error event, and the remaining
 * rows are still processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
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
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Racs.Infrastructure.Utils.Operator;
using CancellationToken = System.Threading.CancellationToken;

namespace Dratara.Racs.Infrastructure
{
    public class ImportAccessRightsGroup : IImportCommand
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Null when the given source does not implement IRacsImportSource.
        /// </summary>
        private readonly IRacsImportSource _importSource;
        private int _dataToImportCount;
        /// <summary>
        /// Stored groups as of the start of Execute. Groups inserted during the run are not added,
        /// so a source name that appears twice is inserted twice.
        /// </summary>
        private IList<AccessRightsGroup> _objectsInDatasource;
        /// <summary>
        /// All access rights, cached once per run. Rights names in the source are resolved against
        /// this list.
        /// </summary>
        private IList<AccessRights> _accessRightses;
        private readonly IAccessRightsGroupProxyService _accessRightsGroupProxyService;
        private readonly IAccessRightsProxyService _accessRightsProxyService;
        private readonly IAccessRightsGroupsMapper _accessRightsGroupsMapper;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        /// <summary>
        /// The group and rights services are required and are checked for null. The mapper,
        /// activity logger and authorization service are not checked.
        /// </summary>
        public ImportAccessRightsGroup(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }
            _accessRightsGroupProxyService = serverProxy.GetService<IAccessRightsGroupProxyService>();
            _accessRightsProxyService = serverProxy.GetService<IAccessRightsProxyService>();
            _accessRightsGroupsMapper = serverProxy.GetService<IAccessRightsGroupsMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_accessRightsGroupProxyService == null)
            {
                throw new ArgumentNullException("AccessRightsGroupService");
            }

            if (_accessRightsProxyService == null)
            {
                throw new ArgumentNullException("AccessRightsService");
            }

            _importSource = importSource as IRacsImportSource;
        }

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;

        /// <summary>
        /// Writes the operator activity entry, caches the groups and rights, and then processes
        /// each source row, checking for cancellation before each one.
        /// </summary>
        public void Execute(CancellationToken cancellationToken)
        {
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short) OperationType.Import,
                (short) OperatorActivitySubcategory.ImportAccessRightsGroup, null, "", "", "");
            _objectsInDatasource = _accessRightsGroupProxyService.GetAllListItems();
            _accessRightses = _accessRightsProxyService.GetAllListItems();

            var sourceData = _importSource.GetAccessRightsGroups();

            _dataToImportCount = sourceData.Count;
            var processedEntities = 0;

            foreach (var accessRightsGroupData in sourceData)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                if (AlreadyExist(accessRightsGroupData.Name))
                {
                    Update(accessRightsGroupData);
                }
                else
                {
                    Insert(accessRightsGroupData);
                }

                NotifyProgress(++processedEntities);
            }
        }

        private bool AlreadyExist(string name)
        {
            // Exact, case-sensitive name match decides between update and insert.
            return _objectsInDatasource.Any(accessRightsGroup => accessRightsGroup.Name.Equals(name));
        }

        /// <summary>
        /// Maps the source row onto a new entity with the stored ID and updates it, keeping a clone
        /// of the stored group as the old state. After that, it reads the rights already assigned,
        /// so that those IDs are not assigned a second time.
        /// </summary>
        private void Update(AccessRightsGroupData accessRightsGroupData)
        {
            try
            {
                var accessRightsGroup =
                    _objectsInDatasource.FirstOrDefault(o => o.Name == accessRightsGroupData.Name);

                if (accessRightsGroup != null)
                {
                    var oldAccessRightsGroup = accessRightsGroup.Clone();
                    var updatedAccessRightsGroup = _accessRightsGroupsMapper.Map(accessRightsGroupData);
                    updatedAccessRightsGroup.ID = accessRightsGroup.ID;

                    _accessRightsGroupProxyService.Update(oldAccessRightsGroup,
                        updatedAccessRightsGroup, true);
                    var rightsAlreadyAssigned =
                        _accessRightsGroupProxyService.GetAssignedAccessRights(updatedAccessRightsGroup.ID);
                    // The assignment is made against the group object read from the snapshot, not
                    // the newly mapped one, and the two share the same ID.
                    TryAssignRightses(accessRightsGroup, accessRightsGroupData.Rightses, rightsAlreadyAssigned);
                }
            }
            catch (ValidationException validationException)
            {
                var validationError = validationException.ValidationResult.ValidationInformations.First().Message;
                var errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationError);
                _logger.Error(errorText);
                NotifyError(errorText);
            }
            catch (Exception exception)
            {
                _logger.Error(exception.Message);
                NotifyError(exception.Message);
            }
        }

        /// <summary>
        /// The ID returned by Insert is written back onto the mapped group, so the rights
        /// assignment refers to the stored record.
        /// </summary>
        private void Insert(AccessRightsGroupData accessRightsGroupData)
        {
            try
            {
                var accessRightsGroup = _accessRightsGroupsMapper.Map(accessRightsGroupData);
                var id = _accessRightsGroupProxyService.Insert(accessRightsGroup);
                accessRightsGroup.ID = id;

                TryAssignRightses(accessRightsGroup, accessRightsGroupData.Rightses);
            }
            catch (ValidationException validationException)
            {
                var validationError = validationException.ValidationResult.ValidationInformations.First().Message;
                var errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationError);
                _logger.Error(errorText);
                NotifyError(errorText);
            }
            catch (Exception exception)
            {
                _logger.Error(exception.Message);
                NotifyError(exception.Message);
            }
        }

        /// <summary>
        /// Used after an insert, where no rights are assigned yet, so every resolved name counts as
        /// new.
        /// </summary>
        private void TryAssignRightses(AccessRightsGroup accessRightsGroup,
            IEnumerable<string> rightsNamesList)
        {
            TryAssignRightses(accessRightsGroup, rightsNamesList, new List<AccessRights>());
        }

        /// <summary>
        /// Rights names that match no cached rights are skipped without any message. For example,
        /// with names A, B and C, where A exists and is already assigned, B exists, and C does not
        /// exist, only B's ID is sent.
        /// </summary>
        private void TryAssignRightses(AccessRightsGroup accessRightsGroup,
            IEnumerable<string> rightsNamesList, IList<AccessRights> alreadyAssignedRights)
        {
            var fullrightsIDs = new List<int>();

            foreach (var rightsName in rightsNamesList)
            {
                var accessRights = _accessRightses.FirstOrDefault(rights => rights.Name.Equals(rightsName));

                if (accessRights != null &&
                    alreadyAssignedRights.All(assignedRights => assignedRights.ID != accessRights.ID))
                {
                    fullrightsIDs.Add(accessRights.ID);
                }
            }

            // The service is called only when at least one new ID was found, so a row with no new
            // rights causes no assign call.
            if (fullrightsIDs.Any())
            {
                // The IDs are sent in one array, and the flag passed is false.
                _accessRightsGroupProxyService.AssignAccessRights(accessRightsGroup, fullrightsIDs.ToArray(), false);
            }
        }

        /// <summary>
        /// Raises Error only when there is a subscriber. The callers also write the text to the
        /// log.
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
                // Integer percent rounded down, for example 1 of 3 gives 33. It is never called
                // when the source is empty, so the divisor is not zero.
                var currentProgress = (processedEntities*100)/_dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(currentProgress));
            }
        }

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.AccessRightsGroups; }
        }
    }
}
