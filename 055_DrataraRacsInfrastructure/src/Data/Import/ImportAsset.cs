/*
 * Imports assets from a RACS import source into the data store through services obtained from a
 * server proxy, updating assets whose name already exists and inserting the rest. Execute first
 * loads the existing assets, asset types, groups, template group and access rights once, and every
 * helper then looks records up by name in those cached lists. For each imported record the asset
 * type ID is resolved, the group is found or created from the template, the asset is saved, and
 * then its access rights are assigned and enabled or disabled. Failures for one record are logged
 * and raised through the Error event instead of stopping the loop, and progress is reported as a
 * whole percentage after each record.
 */
using System;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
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
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Domain.EventLog;

namespace Dratara.Racs.Infrastructure.Data.Import
{
    public class ImportAsset : IImportCommand
    {
        /// <summary>
        /// Filled once per Execute call; AssetAlreadyExist and UpdateAsset match imported names
        /// against this list.
        /// </summary>
        private IList<AccessUserAsset> _assetsInDatasource;
        private IList<AccessUserAssetType> _assetTypesInDatasource;
        private IList<AccessUserGroup> _groupsInDatasource;
        private IList<AccessRights> _accessRightsesInDatasource;
        /// <summary>
        /// Prototype for new groups; InsertGroupToDatabase clones it whenever an imported group
        /// name is not found.
        /// </summary>
        private AccessUserGroup _templateGroup;
        /// <summary>
        /// Divisor for the progress percentage, set from the number of records returned by the
        /// import source.
        /// </summary>
        private int _assetsToImportCount;

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        #region Services

        private readonly IAccessUserAssetProxyService _assetService;
        private readonly IAccessUserAssetTypeProxyService _assetTypeService;
        private readonly IAccessUserGroupProxyService _groupService;
        private readonly IAccessRightsProxyService _accessRightsService;
        private readonly IAssetMapper _assetMapper;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        #endregion

        #region ImportSource

        private readonly IRacsImportSource _importSource;

        #endregion

        #region Constructor

        /// <summary>
        /// The asset, asset type, group, access rights and mapper services and the import source
        /// must all be present, or ArgumentNullException is thrown naming the first one missing.
        /// </summary>
        public ImportAsset(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _assetService = serverProxy.GetService<IAccessUserAssetProxyService>();
            _assetTypeService = serverProxy.GetService<IAccessUserAssetTypeProxyService>();
            _groupService = serverProxy.GetService<IAccessUserGroupProxyService>();
            _accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();
            _assetMapper = serverProxy.GetService<IAssetMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_assetService == null)
            {
                throw new ArgumentNullException("assetService");
            }

            if (_assetTypeService == null)
            {
                throw new ArgumentNullException("assetTypeService");
            }

            if (_groupService == null)
            {
                throw new ArgumentNullException("groupService");
            }

            if (_accessRightsService == null)
            {
                throw new ArgumentNullException("accessRightsService");
            }

            if (_assetMapper == null)
            {
                throw new ArgumentNullException("assetMapper");
            }

            if (importSource == null)
            {
                throw new ArgumentNullException("importSource");
            }

            // GetAssets, which Execute uses to read the records, comes from the RACS-specific
            // source interface.
            _importSource = (importSource as IRacsImportSource);
        }

        #endregion

        #region IImportCommand Members

        public void Execute(CancellationToken cancellationToken)
        {
            // An import entry is written to the operator activity log for the current session
            // before any data is read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)OperatorActivityLogType.Import, (short)EventCategory.Engine, null, "", "", "");

            // These cached lists are the lookup tables used by every private helper, so they must
            // be loaded before the loop starts.
            _assetsInDatasource = _assetService.GetAllListItems();
            _assetTypesInDatasource = _assetTypeService.GetAllListItems();
            _groupsInDatasource = _groupService.GetAllListItems();
            _templateGroup = _groupService.GetTemplate();
            _accessRightsesInDatasource = _accessRightsService.GetAllListItems();

            IList<AssetData> assetDatas = _importSource.GetAssets();
            _assetsToImportCount = assetDatas.Count;

            int importedAssetCounter = 0;
            foreach (AssetData assetData in assetDatas)
            {
                // Cancellation is checked only between records, so a record that has started is
                // finished; returning keeps the records already saved and raises no further
                // progress.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Names are compared with string.Equals, so matching is exact and case-sensitive.
                if (AssetAlreadyExist(assetData.Name))
                {
                    UpdateAsset(assetData);
                }
                else
                {
                    InsertAsset(assetData);
                }

                // Progress is raised even when the record failed, because UpdateAsset and
                // InsertAsset catch their own exceptions.
                NotifyProgress(++importedAssetCounter);
            }
        }

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.Asset; }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;

        #endregion

        #region Private Methods

        private bool AssetAlreadyExist(string assetName)
        {
            return _assetsInDatasource.Any(asset => asset.Name.Equals(assetName));
        }

        private void UpdateAsset(AssetData assetData)
        {
            try
            {
                // If no cached asset has this name nothing happens; after AssetAlreadyExist this
                // lookup finds the same asset.
                AccessUserAsset assetInDatasource = _assetsInDatasource.FirstOrDefault(asset => asset.Name == assetData.Name);
                if (assetInDatasource != null)
                {
                    // The clone keeps the stored state so Update receives both the old and the
                    // newly mapped version.
                    AccessUserAsset assetToUpdate = assetInDatasource.Clone();
                    AccessUserAsset assetUpdated = _assetMapper.Map(assetData);

                    // The mapped asset has no identity of its own; copying ID and GlobalID makes
                    // Update target the existing record.
                    assetUpdated.ID = assetInDatasource.ID;
                    assetUpdated.GlobalID = assetInDatasource.GlobalID;

                    // An unknown type leaves TypeID null and the asset is still saved. For
                    // example, TypeName "Van" with no cached type of that name gives a null TypeID
                    // and one error message.
                    assetUpdated.TypeID = FindAssetTypeId(assetData.TypeName);
                    if (!assetData.TypeName.IsNullOrEmpty() && assetUpdated.TypeID == null)
                    {
                        LogAndNotifyError((ImportErrorMessagesLocalization.AccessUserAssetTypeNotFound).FormatWith(assetData.TypeName, assetData.Name));
                    }

                    int groupID = ReturnIdOfFoundOrJustInsertedGroupToDatabase(assetData.GroupName);
                    assetUpdated.GroupID = groupID;

                    // Rights are handled after the asset itself is updated, using the stored ID.
                    _assetService.Update(assetToUpdate, assetUpdated, true);

                    TryAssignAccessRightsForUpdateOperation(assetInDatasource.ID, assetData);
                }
            }
            catch (ValidationException exception)
            {
                // Only the first validation message is reported, joined to the localized prefix as
                // "prefix: message".
                string errorDescription = exception.ValidationResult.ValidationInformations.First().Message;

                string errorText = ("{0}: {1}").FormatWith(ImportProcessLocalization.ValidationErrorText, errorDescription);
                LogAndNotifyError(errorText);
            }
            catch (Exception exception)
            {
                LogAndNotifyError(exception.Message);
            }
        }

        private void InsertAsset(AssetData assetData)
        {
            try
            {
                // Unlike an update, the mapped asset is saved as is apart from the type and group
                // IDs set below.
                AccessUserAsset assetToInsert = _assetMapper.Map(assetData);

                assetToInsert.TypeID = FindAssetTypeId(assetData.TypeName);
                if (!assetData.TypeName.IsNullOrEmpty() && assetToInsert.TypeID == null)
                {
                    LogAndNotifyError(ImportErrorMessagesLocalization.AccessUserAssetTypeNotFound.FormatWith(assetData.TypeName, assetData.Name));
                }

                int groupId = ReturnIdOfFoundOrJustInsertedGroupToDatabase(assetData.GroupName);
                assetToInsert.GroupID = groupId;

                // Insert returns the new asset's ID, which the rights assignment needs.
                int assetId = _assetService.Insert(assetToInsert);

                TryAssignAccessRightsForInsertOperation(assetId, assetData);
            }
            catch (ValidationException exception)
            {
                string errorDescription = exception.ValidationResult.ValidationInformations.First().Message;

                string errorText = ("{0}: {1}").FormatWith(ImportProcessLocalization.ValidationErrorText, errorDescription);
                LogAndNotifyError(errorText);
            }
            catch (Exception exception)
            {
                LogAndNotifyError(exception.Message);
            }
        }

        private void TryAssignAccessRightsForInsertOperation(int assetId, AssetData assetData)
        {
            // A null rights list leaves rights untouched.
            if (assetData.AssignedRights != null)
            {
                try
                {
                    // Keyed by rights ID, so two imported entries naming the same rights make Add
                    // throw; the catch below then reports it and no rights are assigned for that
                    // asset.
                    Dictionary<int, bool> accessRightsIdValuePairs = new Dictionary<int, bool>();
                    foreach (AccessUserAssetAccessRightsData accessUserAssetAccessRightsData in assetData.AssignedRights)
                    {
                        // Rights names not found among the cached access rights are skipped
                        // without a message.
                        AccessRights accessRightsInDatasource = _accessRightsesInDatasource.FirstOrDefault(ar => ar.Name == accessUserAssetAccessRightsData.AccessRightsName);
                        if (accessRightsInDatasource != null)
                        {
                            accessRightsIdValuePairs.Add(accessRightsInDatasource.ID, accessUserAssetAccessRightsData.Enable);
                        }
                    }

                    // All found rights are assigned in one call, then each one's enabled flag is
                    // set separately.
                    _assetService.AssignAccessRights(assetId, accessRightsIdValuePairs.Keys.ToArray());

                    foreach (KeyValuePair<int, bool> accessRightIdValuePair in accessRightsIdValuePairs)
                    {
                        SetAccessUserAssetAccessRightsEnableSetting(assetId, accessRightIdValuePair.Key, accessRightIdValuePair.Value);
                    }

                }
                catch (Exception exception)
                {
                    LogAndNotifyError(exception.Message);
                }
            }
        }

        private void TryAssignAccessRightsForUpdateOperation(int assetId, AssetData assetData)
        {
            if (assetData.AssignedRights != null)
            {
                try
                {
                    Dictionary<int, bool> toAssignAccessRightsIdValuePairs = new Dictionary<int, bool>();
                    foreach (AccessUserAssetAccessRightsData accessUserAssetAccessRightsData in assetData.AssignedRights)
                    {
                        AccessRights accessRightsInDatasource = _accessRightsesInDatasource.FirstOrDefault(ar => ar.Name == accessUserAssetAccessRightsData.AccessRightsName);

                        if (accessRightsInDatasource != null)
                        {
                            // The asset's assigned rights are fetched from the service once per
                            // imported entry. Not yet assigned: queued for assignment; assigned
                            // with a different flag: flag changed now; assigned with the same
                            // flag: nothing. Assigned rights absent from the import are left as
                            // they are.
                            AccessUserAssetAccessRight accessUserAssignedAccessRight = _assetService.GetAssignedAccessRights(assetId, false).FirstOrDefault(ar => ar.AccessRightsName == accessUserAssetAccessRightsData.AccessRightsName);

                            if (accessUserAssignedAccessRight == null)
                            {
                                toAssignAccessRightsIdValuePairs.Add(accessRightsInDatasource.ID, accessUserAssetAccessRightsData.Enable);
                            }
                            else if (accessUserAssignedAccessRight.Enable != accessUserAssetAccessRightsData.Enable)
                            {
                                SetAccessUserAssetAccessRightsEnableSetting(assetId, accessRightsInDatasource.ID, accessUserAssetAccessRightsData.Enable);
                            }
                        }
                    }

                    // The call is made even when nothing was queued, with an empty array.
                    _assetService.AssignAccessRights(assetId, toAssignAccessRightsIdValuePairs.Keys.ToArray());

                    foreach (KeyValuePair<int, bool> accessRightIdValuePair in toAssignAccessRightsIdValuePairs)
                    {
                        SetAccessUserAssetAccessRightsEnableSetting(assetId, accessRightIdValuePair.Key, accessRightIdValuePair.Value);
                    }

                }
                catch (Exception exception)
                {
                    LogAndNotifyError(exception.Message);
                }
            }
        }

        /// <summary>
        /// Chooses between the service's enable and disable calls from the imported flag.
        /// </summary>
        private void SetAccessUserAssetAccessRightsEnableSetting(int accessUserAssetId, int accessRightsId, bool enable)
        {
            if (enable)
            {
                _assetService.EnableAssignedAccessRights(accessUserAssetId, accessRightsId);
            }
            else
            {
                _assetService.DisableAssignedAccessRights(accessUserAssetId, accessRightsId);
            }
        }

        private int ReturnIdOfFoundOrJustInsertedGroupToDatabase(string groupName)
        {
            // Lookup is by exact name; the ID of the first match is used.
            AccessUserGroup foundGroup = _groupsInDatasource.
                FirstOrDefault(g => g.Name.Equals(groupName));

            if (foundGroup == null)
            {
                // When no group matches, a new one is created and its new ID is returned.
                return InsertGroupToDatabase(groupName);
            }

            return foundGroup.ID;
        }

        private int InsertGroupToDatabase(string name)
        {
            // The template supplies default settings; clearing IsTemplate and zeroing ID makes
            // Insert create a separate ordinary group with the imported name.
            AccessUserGroup groupToInsert = _templateGroup.Clone();
            groupToInsert.IsTemplate = false;
            groupToInsert.ID = 0;
            groupToInsert.Name = name;

            return _groupService.Insert(groupToInsert);
        }

        private int? FindAssetTypeId(string assetTypeName)
        {
            AccessUserAssetType assetType = _assetTypesInDatasource.FirstOrDefault(ast => ast.Name.Equals(assetTypeName));
            // Null means no cached type has this exact name.
            return assetType == null ? (int?)null : assetType.ID;
        }

        /// <summary>
        /// Every error goes both to the class logger and to Error subscribers.
        /// </summary>
        private void LogAndNotifyError(string errorText)
        {
            _logger.Error(errorText);
            NotifyError(errorText);
        }

        private void NotifyError(string errorText)
        {
            // With no subscribers the message is only logged.
            if (Error != null)
            {
                Error(new ImportMessageEventArgs(errorText));
            }
        }

        private void NotifyProgress(int processedAssets)
        {
            if (ProgressChanged != null)
            {
                // Integer division truncates: after 2 of 3 records, 200 / 3 gives 66. It is
                // reached only inside the loop, so the count is at least one.
                int notifyProgress = (processedAssets * 100) / _assetsToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(notifyProgress));
            }
        }
        #endregion
    }
}
