/*
 * Imports access user groups from a source into the group service in two passes over the source's
 * groups. The first pass matches each incoming group to a stored one, by directory service GUID
 * when the source asks for that and otherwise by name. It inserts unmatched groups and updates
 * matched ones the operator may change, along with their assigned access rights. After reloading
 * the stored groups, the second pass links each group to its parent. Errors are logged and raised
 * through the Error event without stopping the import, and progress is reported once per group in
 * each pass.
 */
using System;
using System.Threading;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using NLog;

using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure.Data.Import
{
    using System.Collections.Generic;
    using System.Linq;

    using Dratara.Domain.Common.Enumerations;

    public class ImportGroup : IImportCommand
    {
        #region Fields

        /// <summary>
        /// NLog logger shared by all instances; every reported error is written here before the
        /// Error event is raised.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        private readonly IAccessUserGroupProxyService _groupService;
        private readonly IAccessRightsProxyService _accessRightsService;
        private readonly IGroupMapper _groupMapper;
        private readonly IRacsImportSource _importSource;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        private readonly IRacsOrganizationsService _organizationService;

        /// <summary>
        /// Snapshot of stored groups used for all matching; Execute loads it before the first pass
        /// and reloads it before the second, so lookups never see changes made since the last load.
        /// </summary>
        private IList<AccessUserGroup> _groupsInDatasource;
        /// <summary>
        /// Stored access rights loaded once per Execute, used to turn right names from the source
        /// into IDs.
        /// </summary>
        private IList<AccessRights> _accessRightsesInDatasource;
        /// <summary>
        /// Organization-to-group links for a non-administrator operator's scope; stays empty for
        /// system administrators, who never consult it.
        /// </summary>
        private IList<OrganizationAccessUserGroup> _organizationGroupsInDatasource;

        /// <summary>
        /// IDs of groups inserted during the current Execute, letting UpdateParent set their parent
        /// without the permission check.
        /// </summary>
        private readonly HashSet<int> _insertedGroupIds = new HashSet<int>();

        /// <summary>
        /// Denominator for progress, set to twice the source group count because each group is
        /// counted once in each pass.
        /// </summary>
        private int _importCount;

        #endregion

        #region Constructors

        /// <summary>
        /// Resolves its services from the server proxy; only the group service and the mapper are
        /// checked for null after resolution.
        /// </summary>
        public ImportGroup(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            if (importSource == null)
            {
                throw new ArgumentNullException("importSource");
            }

            _groupService = serverProxy.GetService<IAccessUserGroupProxyService>();
            _groupMapper = serverProxy.GetService<IGroupMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            _accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();
            _organizationService = serverProxy.GetService<IRacsOrganizationsService>();

            if (_groupService == null)
            {
                throw new ArgumentNullException("groupService");
            }

            if (_groupMapper == null)
            {
                throw new ArgumentNullException("groupMapper");
            }

            // The source is used through IRacsImportSource for the group-specific queries (groups,
            // parsing errors, supported properties, GUID matching).
            _importSource = importSource as IRacsImportSource;
        }

        #endregion

        #region IImportCommand Members

        public ImportObjectType ImportObjectType
        {
            get
            {
                return ImportObjectTypes.Group;
            }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;

        /// <summary>
        /// Runs both passes; cancellation is checked only before each group of the first pass, and
        /// returning there skips the parent pass entirely.
        /// </summary>
        public void Execute(CancellationToken cancellationToken)
        {
            // Records the import as an operator action under the current session before any data
            // is read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)OperatorActionType.Import, (short)OperatorActivityLogLocalization.AccessUserGroupsImport);

            // Parsing errors are reported before processing, so groups the source could not parse
            // show up as errors rather than being silently missing.
            LogAndNotifyParsingErrorsIfExist();
            // Cleared because the same instance may run Execute again and stale IDs would bypass
            // the permission check in UpdateParent.
            _insertedGroupIds.Clear();
            _groupsInDatasource = _groupService.GetAllListItemsIncludeDeletedWithoutAuthenticationLevelFiltering();
            _accessRightsesInDatasource = _accessRightsService.GetAllListItems();
            // System administrators get an empty list since CanCurrentUserMakeUpdateForGroup
            // returns true for them before reading it; other operators load the groups linked to
            // their scope organization.
            _organizationGroupsInDatasource = _authorizationService.CurrentOperator.HasSystemAdministratorScope
                                                  ? new List<OrganizationAccessUserGroup>()
                                                  : _organizationService.GetUserGroups(_authorizationService.CurrentOperator.ScopeIdentity.Value);

            var groupsToImport = _importSource.GetGroups();

            // For example, 10 source groups give 20, so the first pass reports 0 to 25 and the
            // second 25 to 50 through NotifyProgress.
            _importCount = groupsToImport.Count * 2;
            var counter = 0;
            var insertedGroups = new List<GroupData>();

            foreach (GroupData groupToImport in groupsToImport)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // A match means update, no match means insert; the decision uses the snapshot
                // loaded above, so a group inserted earlier in this loop is not seen by later
                // lookups.
                var createdGroup = GetGroupFromDataSource(groupToImport.Name, groupToImport.DirectoryServiceGuid);

                if (createdGroup == null)
                {
                    InsertGroup(groupToImport);
                    insertedGroups.Add(groupToImport);
                }
                else
                {
                    if (CanCurrentUserMakeUpdateForGroup(createdGroup.ID))
                    {
                        UpdateGroup(groupToImport);
                    }
                    else
                    {
                        LogAndNotifyError(string.Format("{0}: [{1}] - {2}", ImportErrorMessagesLocalization.AccessUserGroupNoPermissionToUpdate, createdGroup.ID, createdGroup.Name));
                    }
                }

                NotifyProgress(++counter);
            }

            // Reloads the stored groups so groups inserted in the first pass can be found as
            // parents or children in the second.
            _groupsInDatasource = _groupService.GetAllListItems();

            foreach (GroupData groupToImport in groupsToImport)
            {
                // A parent is set when the source supports the parent name, when the group was
                // inserted in this run, or when the source matches groups by directory service
                // GUID.
                if (this.IsPropertySupported(GroupDataProperty.ParentName) || insertedGroups.Contains(groupToImport) || _importSource.UseDirectoryServiceGuidToCheckExistingGroups())
                {
                    UpdateParent(groupToImport);
                }

                NotifyProgress(++counter);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Tries an exact GUID match first when the source uses GUIDs and the incoming GUID is
        /// non-empty, then falls back to an ordinal, case-sensitive name match; for example, a GUID
        /// that matches nothing still finds a stored group named identically. Returns null when
        /// neither matches.
        /// </summary>
        private AccessUserGroup GetGroupFromDataSource(string groupName, string directoryServiceGuid)
        {
            if (_importSource.UseDirectoryServiceGuidToCheckExistingGroups() && !directoryServiceGuid.IsNullOrEmpty())
            {
                var importedGroupFromDataSource = _groupsInDatasource.FirstOrDefault(userGroup => userGroup.DirectoryServiceGuid == directoryServiceGuid);

                if (importedGroupFromDataSource != null)
                {
                    return importedGroupFromDataSource;
                }
            }

            var group = _groupsInDatasource.FirstOrDefault(userGroup => userGroup.Name.Equals(groupName));
            return group;
        }

        /// <summary>
        /// A non-administrator may update a group only if their organization has a link to it with
        /// read-and-write access; a missing link or any other access level gives false.
        /// </summary>
        private bool CanCurrentUserMakeUpdateForGroup(int groupId)
        {
            if (_authorizationService.CurrentOperator.HasSystemAdministratorScope)
            {
                return true;
            }

            var organizationAccessUserGroup = _organizationGroupsInDatasource.FirstOrDefault(p => p.AccessUserGroupID == groupId);

            return organizationAccessUserGroup != null && organizationAccessUserGroup.AccessLevel == AccessLevel.ReadAndWriteObjectsAssignedToOrganization;
        }

        private void LogAndNotifyParsingErrorsIfExist()
        {
            var parsingErrors = _importSource.GetGroupsParsingErrors();

            foreach (var parsingError in parsingErrors)
            {
                // Each message carries the source line number and the parser's message, formatted
                // through the localized template.
                var errorMessage = ImportErrorMessagesLocalization.ParsingError.FormatWith(parsingError.LineNumber, parsingError.Message);

                LogAndNotifyError(errorMessage);
            }
        }

        /// <summary>
        /// True when the source lists either the given property or All among its supported
        /// properties.
        /// </summary>
        private bool IsPropertySupported(GroupDataProperty property)
        {
            return _importSource.GetGroupSupportedProperties().Any(
                    supportedProperty => supportedProperty == GroupDataProperty.All || supportedProperty == property);
        }

        /// <summary>
        /// Errors inside are reported and swallowed, so one failing group does not stop the import.
        /// </summary>
        private void UpdateGroup(GroupData groupData)
        {
            try
            {
                // Looks the group up again rather than taking it from Execute, using the same
                // matching rules.
                var groupInDatasource = GetGroupFromDataSource(groupData.Name, groupData.DirectoryServiceGuid);

                if (groupInDatasource == null)
                {
                    return;
                }

                // The clone keeps the state before mapping and is passed to Update as the existing
                // version alongside the mapped one.
                var existingGroup = groupInDatasource.Clone();
                var updatedGroup = _groupMapper.MapSupportedProperties(groupInDatasource, groupData, _importSource.GetGroupSupportedProperties());
                // Identity and parent are forced back to the stored values; the parent is set only
                // in the second pass through UpdateParent.
                updatedGroup.ID = groupInDatasource.ID;
                updatedGroup.GlobalID = groupInDatasource.GlobalID;
                updatedGroup.ParentID = groupInDatasource.ParentID;

                if (IsPropertySupported(GroupDataProperty.DirectoryServiceGuid))
                {
                    // A stored non-empty GUID is kept and the incoming one is used only to fill an
                    // empty one: stored empty with incoming X gives X, stored A with incoming B
                    // keeps A and reports the error below while the update still proceeds.
                    updatedGroup.DirectoryServiceGuid = this.GetUpdatedDirectoryServiceGuidToUse(groupInDatasource, groupData);
                    if (!groupInDatasource.DirectoryServiceGuid.IsNullOrEmpty() && !groupData.DirectoryServiceGuid.IsNullOrEmpty() && groupInDatasource.DirectoryServiceGuid != groupData.DirectoryServiceGuid)
                    {
                        this.LogAndNotifyError(ImportErrorMessagesLocalization.AccessUserGroupCannotChangeDirectoryServiceGuid.FormatWith(groupData.Name));
                    }
                }
                else
                {
                    updatedGroup.DirectoryServiceGuid = groupInDatasource.DirectoryServiceGuid;
                }

                // Clears the deleted flag so a matched group is saved as not deleted.
                updatedGroup.ModificationInfo.Deleted = false;

                _groupService.Update(existingGroup, updatedGroup, avoidAuthorization: true);

                if (IsPropertySupported(GroupDataProperty.AssignedRights))
                {
                    TryAssignAccessRightsForUpdateOperation(groupInDatasource.ID, groupData);
                }
            }
            catch (ValidationException ex)
            {
                // Only the first validation message is reported.
                var validationMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationMessage);

                LogAndNotifyError(errorMessage);
            }
            catch (Exception ex)
            {
                LogAndNotifyError(ex.Message);
            }
        }

        private string GetUpdatedDirectoryServiceGuidToUse(AccessUserGroup groupInDatasource, GroupData groupData)
        {
            return groupInDatasource.DirectoryServiceGuid.IsNullOrEmpty() ? groupData.DirectoryServiceGuid : groupInDatasource.DirectoryServiceGuid;
        }

        private void InsertGroup(GroupData groupData)
        {
            try
            {
                // The new ID is recorded before rights are assigned so that a failure in assigning
                // rights still leaves the group marked as inserted in this run.
                var groupToInsert = _groupMapper.Map(groupData);

                var accessUserGroupId = _groupService.Insert(groupToInsert);
                _insertedGroupIds.Add(accessUserGroupId);

                TryAssignAccessRightsForInsertOperation(accessUserGroupId, groupData);
            }
            catch (ValidationException ex)
            {
                var validationMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationMessage);

                LogAndNotifyError(errorMessage);
            }
            catch (Exception ex)
            {
                LogAndNotifyError(ex.Message);
            }
        }

        /// <summary>
        /// Errors are reported and swallowed so remaining groups still get their parents.
        /// </summary>
        private void UpdateParent(GroupData groupToImport)
        {
            try
            {
                // Groups without a parent name are left unchanged, keeping whatever parent they
                // already have.
                if (groupToImport.ParentName.IsNullOrEmpty())
                {
                    return;
                }

                // Unlike GetGroupFromDataSource, there is no name fallback here: in GUID mode the
                // parent is found only through ParentDirectoryServiceGuid, and stored groups with
                // an empty GUID never match.
                var groupParentInDatasource = _importSource.UseDirectoryServiceGuidToCheckExistingGroups()
                    ? _groupsInDatasource.FirstOrDefault(group => !group.DirectoryServiceGuid.IsNullOrEmpty() && group.DirectoryServiceGuid.Equals(groupToImport.ParentDirectoryServiceGuid))
                    : _groupsInDatasource.FirstOrDefault(group => group.Name.Equals(groupToImport.ParentName));

                if (groupParentInDatasource == null)
                {
                    return;
                }

                var groupInDatasource = _importSource.UseDirectoryServiceGuidToCheckExistingGroups()
                    ? _groupsInDatasource.FirstOrDefault(group => !group.DirectoryServiceGuid.IsNullOrEmpty() && group.DirectoryServiceGuid.Equals(groupToImport.DirectoryServiceGuid))
                    : _groupsInDatasource.FirstOrDefault(group => group.Name.Equals(groupToImport.Name));

                if (groupInDatasource == null)
                {
                    return;
                }

                // Groups inserted in this run skip the permission check; existing groups need the
                // same right as in the first pass.
                if (!_insertedGroupIds.Contains(groupInDatasource.ID) && !CanCurrentUserMakeUpdateForGroup(groupInDatasource.ID))
                {
                    return;
                }

                // Clone taken before changing ParentID so Update receives both the old and the new
                // state.
                var existingGroup = groupInDatasource.Clone();

                groupInDatasource.ParentID = groupParentInDatasource.ID;

                _groupService.Update(existingGroup, groupInDatasource, avoidAuthorization: true);
            }
            catch (Exception ex)
            {
                LogAndNotifyError(ex.Message);
            }
        }

        /// <summary>
        /// Collects the IDs of the named rights that exist, assigns them all in one call, then
        /// applies each right's enable flag; names with no stored right are skipped without an
        /// error.
        /// </summary>
        private void TryAssignAccessRightsForInsertOperation(int groupId, GroupData groupData)
        {
            try
            {
                Dictionary<int, bool> indexator = new Dictionary<int, bool>();

                foreach (var accessUserGroupAccessRightsData in groupData.AssignedRights)
                {
                    var accessRight = _accessRightsesInDatasource.FirstOrDefault(ar => ar.Name == accessUserGroupAccessRightsData.AccessRightsName);

                    if (accessRight != null)
                    {
                        // Dictionary.Add throws on a repeated ID, for example the same right
                        // listed twice, which lands in the catch and leaves no rights assigned for
                        // this group.
                        indexator.Add(accessRight.ID, accessUserGroupAccessRightsData.Enable);
                    }
                }

                _groupService.AssignAccessRights(groupId, indexator.Keys.ToArray());

                foreach (var model in indexator)
                {
                    this.SetAccessUserGroupAccessRightsEnableSetting(groupId, model.Key, model.Value);
                }
            }
            catch (Exception ex)
            {
                this.LogAndNotifyError(ex.Message);
            }
        }

        /// <summary>
        /// Rights already assigned only get their enable flag changed when it differs; rights not
        /// yet assigned are collected and assigned as for an insert.
        /// </summary>
        private void TryAssignAccessRightsForUpdateOperation(int groupId, GroupData groupData)
        {
            try
            {
                Dictionary<int, bool> indexator = new Dictionary<int, bool>();

                foreach (var accessUserGroupAccessRightsData in groupData.AssignedRights)
                {
                    var accessRight = _accessRightsesInDatasource.FirstOrDefault(ar => ar.Name == accessUserGroupAccessRightsData.AccessRightsName);

                    if (accessRight != null)
                    {
                        // Queries the group's current assignments again for each right from the
                        // source, matching on the right's name.
                        var assignedInDataSource = _groupService.GetAssignedAccessRights(groupId).FirstOrDefault(ar => ar.AccessRightsName == accessUserGroupAccessRightsData.AccessRightsName);

                        if (assignedInDataSource == null)
                        {
                            indexator.Add(accessRight.ID, accessUserGroupAccessRightsData.Enable);
                        }
                        else
                        {
                            if (assignedInDataSource.Enable != accessUserGroupAccessRightsData.Enable)
                            {
                                this.SetAccessUserGroupAccessRightsEnableSetting(groupId, accessRight.ID, accessUserGroupAccessRightsData.Enable);
                            }
                        }
                    }
                }

                // Only the newly found IDs are passed here; rights already assigned were handled
                // above.
                _groupService.AssignAccessRights(groupId, indexator.Keys.ToArray());

                foreach (var model in indexator)
                {
                    this.SetAccessUserGroupAccessRightsEnableSetting(groupId, model.Key, model.Value);
                }
            }
            catch (Exception ex)
            {
                this.LogAndNotifyError(ex.Message);
            }
        }

        /// <summary>
        /// Set Access User Group Access Rights Enable Setting
        /// </summary>
        /// <param name="accessUserGroupId">Access User Group id</param>
        /// <param name="accessRightsId">Access Rights id</param>
        /// <param name="enable">
        /// Value to set
        /// True if need to Enable
        /// False if need to Disable
        /// </param>
        private void SetAccessUserGroupAccessRightsEnableSetting(int accessUserGroupId, int accessRightsId, bool enable)
        {
            if (enable)
            {
                _groupService.EnableAssignedAccessRights(accessUserGroupId, accessRightsId);
            }
            else
            {
                _groupService.DisableAssignedAccessRights(accessUserGroupId, accessRightsId);
            }
        }

        /// <summary>
        /// Writes the message to the log and raises the Error event with the same text.
        /// </summary>
        private void LogAndNotifyError(string message)
        {
            _logger.Error(message);
            this.NotifyError(message);
        }

        private void NotifyError(string errorText)
        {
            // Copying the delegate to a local keeps a concurrent unsubscribe between the null
            // check and the call from causing a null reference.
            var importMessageEventHandler = Error;

            if (importMessageEventHandler != null)
            {
                importMessageEventHandler(new ImportMessageEventArgs(errorText));
            }
        }

        private void NotifyProgress(int processedGroups)
        {
            // With no subscriber the percentage is not computed at all.
            if (ProgressChanged == null)
            {
                return;
            }

            // Integer division truncates, so with 20 as the count, 3 processed groups give 150 /
            // 20 = 7.
            var progress = processedGroups * 50 / _importCount;
            ProgressChanged(new ImportProgressChangedEventArgs(progress));
        }

        #endregion
    }
}
