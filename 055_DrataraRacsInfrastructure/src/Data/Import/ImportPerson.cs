/*
 * Imports person records from an IRacsImportSource into the access-control store through server
 * proxy services. Execute loads one snapshot of persons, groups, assets, custom fields, operators,
 * rights and dictionary items. It then takes each source row, finds an existing person by
 * directory GUID or by name, and either inserts the row or updates that person if the operator may
 * edit it. Helper methods resolve groups, operators, departments, positions, custom fields,
 * photos, assets and rights against that snapshot, so they only work after Execute has filled the
 * caches. Per-row failures are logged and raised as Error or Warning events instead of stopping
 * the run, and ProgressChanged reports the percentage done.
 */
using Dratara.Application.Services.AuthorizationService;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Infrastructure.Import.Source;
using NLog;
using System.Linq;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Racs.Infrastructure.Import;

namespace Dratara.Racs.Infrastructure.Data.Import
{
    /// <summary>
    /// Implements IImportCommand for persons. An instance holds the caches of one run, so Execute
    /// fills these fields and every helper below reads them.
    /// </summary>
    public class ImportPerson : IImportCommand
    {
        /// <summary>
        /// Snapshot of all persons, including deleted ones, taken once at the start of Execute.
        /// Lookups by name or GUID use it, and persons inserted during the run are not added to it.
        /// </summary>
        private IList<AccessUserPerson> _personsInDatasource;
        private IList<AccessUserGroup> _groupsInDatasource;
        private IList<AccessUserAsset> _assetsInDatasource;
        private IList<CustomFieldDefinition> _customFieldDefinitionsInDatasource;
        private IList<Operator> _operatorsInDatasource;
        private IList<AccessRights> _accessRightsesInDatasource;
        /// <summary>
        /// Person and group links for the operator's organization. They are filled only when the
        /// operator lacks system administrator scope and has a scope identity.
        /// </summary>
        private IList<OrganizationAccessUserPerson> _organizationPersonsInDatasource;
        private IList<OrganizationAccessUserGroup> _organizationGroups;
        /// <summary>
        /// Department dictionary items. CreateUniversalDictionaryItem appends new names to this
        /// list and to the position list, so later rows with the same name find them there.
        /// </summary>
        private IList<UniversalDictionaryItem> _personDepartments;
        private IList<UniversalDictionaryItem> _personPositions;
        /// <summary>
        /// Number of rows returned by the source. It is the divisor in NotifyProgress and decides
        /// whether the ID-generation warning is shown.
        /// </summary>
        private int _personsToImportCount;
        private readonly IAccessUserPersonProxyService _personService;
        private readonly IAccessUserGroupProxyService _groupService;
        private readonly IAccessUserAssetProxyService _assetService;
        private readonly ICustomFieldDefinitionProxyService _customFieldDefinitionService;
        private readonly IAccessRightsProxyService _accessRightsService;
        private readonly IRacsOperatorsService _operatorsService;
        private readonly ISystemParametersService _systemParametersService;
        private readonly IRacsOrganizationsService _organizationService;
        private readonly IUniversalDictionaryItemProxyService _universalDictionaryItemProxyService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        private readonly IPersonMapper _personMapper;
        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// All custom field values of all persons, loaded once. TryUpdatePerson clones a person's
        /// entries for the before-image because CreateUpdatedAccessUserCustomFieldValuesList edits
        /// these objects in place.
        /// </summary>
        private IList<AccessUserCustomFieldValue> _accessUserCustomFieldValues;
        private readonly IDirectoryServiceAttributeProxyService _directoryServiceAttributesService;

        /// <summary>
        /// Class-wide NLog logger. Every error and warning raised as an event is written here
        /// first.
        /// </summary>
        private static readonly NLog.Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Resolves every service from the proxy up front. The checked services and the source fail
        /// fast with an ArgumentNullException naming the missing one, before any import work
        /// starts.
        /// </summary>
        public ImportPerson(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }
            _personService = serverProxy.GetService<IAccessUserPersonProxyService>();
            _groupService = serverProxy.GetService<IAccessUserGroupProxyService>();
            _assetService = serverProxy.GetService<IAccessUserAssetProxyService>();
            _customFieldDefinitionService = serverProxy.GetService<ICustomFieldDefinitionProxyService>();
            _operatorsService = serverProxy.GetService<IRacsOperatorsService>();
            _accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            _systemParametersService = serverProxy.GetService<ISystemParametersService>();
            _organizationService = serverProxy.GetService<IRacsOrganizationsService>();
            _universalDictionaryItemProxyService = serverProxy.GetService<IUniversalDictionaryItemProxyService>();
            _directoryServiceAttributesService = serverProxy.GetService<IDirectoryServiceAttributeProxyService>();
            _personMapper = serverProxy.GetService<IPersonMapper>();

            if (_personService == null)
            {
                throw new ArgumentNullException("personService");
            }
            if (_groupService == null)
            {
                throw new ArgumentNullException("groupService");
            }
            if (_assetService == null)
            {
                throw new ArgumentNullException("assetService");
            }
            if (_accessRightsService == null)
            {
                throw new ArgumentNullException("accessRightsService");
            }
            if (_personMapper == null)
            {
                throw new ArgumentNullException("personMapper");
            }
            if (_organizationService == null)
            {
                throw new ArgumentNullException("organizationService");
            }
            if (importSource == null)
            {
                throw new ArgumentNullException("importSource");
            }

            // All later source calls go through this RACS-specific interface: persons, parsing
            // errors, supported properties, directory attributes and the matching flags.
            _importSource = importSource as IRacsImportSource;
        }

        #region IImport implementation

        /// <summary>
        /// Runs one import pass, and the order matters. The activity log entry and parsing errors
        /// come first, then every cache is loaded, then rows are processed, because the helpers
        /// read those caches. Each row is inserted, updated, or rejected with a permission error.
        /// </summary>
        public void Execute(System.Threading.CancellationToken cancellationToken)
        {
            // Records the import as an operator activity for the current session before any data
            // is read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken,
                                        (short)OperationCategory.AdministratePersons, (short)OperationID.AccessUserPersonImport, null, "", "", "");

            // Rows the source could not parse are reported here; they are not part of the loop
            // below.
            LogAndNotifyParsingErrorsIfExists();

            // Deleted persons are included so that a re-imported name or GUID matches the deleted
            // record. TryUpdatePerson then undeletes it instead of inserting another person.
            _personsInDatasource = _personService.GetAllListItemsIncludeDeletedWithoutAuthenticationLevelFiltering();
            _groupsInDatasource = _groupService.GetAllListItems();
            _assetsInDatasource = _assetService.GetAllListItems();
            _customFieldDefinitionsInDatasource = _customFieldDefinitionService.GetAllListItems();
            _accessUserCustomFieldValues = _customFieldDefinitionService.GetAllAccessUserCustomFieldValues();
            _operatorsInDatasource = _operatorsService.GetAllListItems();
            _accessRightsesInDatasource = _accessRightsService.GetAllListItems();
            _personDepartments = _universalDictionaryItemProxyService.GetByType((short)UniversalDictionaryItemType.UserDepartment);
            _personPositions = _universalDictionaryItemProxyService.GetByType((short)UniversalDictionaryItemType.UserPosition);

            // Organization-scoped operators need their organization's person and group links for
            // the checks in CanCurrentUserMakeUpdateForPerson and
            // IsAccessUserGroupBelongsToOrganization.
            if (!_authorizationService.CurrentOperator.HasSystemAdministratorScope
                && _authorizationService.CurrentOperator.ScopeIdentity.HasValue)
            {
                var organizationId = _authorizationService.CurrentOperator.ScopeIdentity.Value;
                _organizationPersonsInDatasource = _organizationService.GetUserPersons(organizationId);
                _organizationGroups = _organizationService.GetUserGroups(organizationId);
            }

            var personsToImport = _importSource.GetPersons();
            // GetPersons is called once. The count feeds the progress divisor and the
            // ID-generation warning.
            _personsToImportCount = personsToImport.Count;

            var processedImportPersonsCount = 0;
            // Called after the count is set, because the warning is skipped when the source has no
            // rows.
            ShowTaIdsGenerationWarningIfNeeded();

            foreach (var importPerson in personsToImport)
            {
                // Cancellation is checked only before each row, so a row already started finishes.
                // Rows processed so far are not reverted here, and no further progress event is
                // raised.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Match precedence is the directory GUID when the source enables it. Otherwise, or
                // when no GUID matches, the exact person name is used.
                AccessUserPerson personInDatasource = GetPersonFromDataSource(importPerson.Name, importPerson.DirectoryServiceGuid);
                if (personInDatasource == null)
                {
                    InsertPerson(importPerson);
                }
                else if (CanCurrentUserMakeUpdateForPerson(personInDatasource.ID))
                {
                    TryUpdatePerson(importPerson, personInDatasource);
                }
                else
                {
                    // The person exists but is outside the operator's editable scope. The row is
                    // skipped with an error naming the stored person ID and the row name.
                    LogAndNotifyError(string.Format("{0}: [{1}] - {2}",
                            ImportErrorMessagesLocalization.AccessUserPersonNoPermissionToUpdate,
                            personInDatasource.ID,
                            importPerson.Name));
                }
                // Progress counts every row, including skipped and failed ones, so the last row
                // reaches 100 percent.
                NotifyProgress(++processedImportPersonsCount);
            }
        }

        /// <summary>
        /// Formats each parsing error with its source line number and message and reports it as an
        /// import error. An empty list reports nothing.
        /// </summary>
        private void LogAndNotifyParsingErrorsIfExists()
        {
            var parsingErrors = _importSource.GetPersonsParsingErrors();

            foreach(var parsingError in parsingErrors)
            {
                var  errorMessage = ImportErrorMessagesLocalization.ParsingError.FormatWith(parsingError.LineNumber, parsingError.Message);
                LogAndNotifyError(errorMessage);
            }
        }

        /// <summary>
        /// Warns once per run that IDs will be generated. This happens only when rows exist and the
        /// generation mode parameter is anything other than Off.
        /// </summary>
        private void ShowTaIdsGenerationWarningIfNeeded()
        {
            if (_personsToImportCount > 0 && GetUserRcpIdGenerationMode() != RcpIdGenerationMode.Off)
            {
                LogAndNotifyWarning(ImportErrorMessagesLocalization.AccessUserPersonTaIdsWillBeGeneratedWarning);
            }
        }

        /// <summary>
        /// Reads the RCP_ID_GENERATION_MODE system parameter, and a missing parameter means Off.
        /// Enum.Parse throws on a value that matches no member name or number; since this runs
        /// before the row loop, that exception leaves Execute.
        /// </summary>
        private RcpIdGenerationMode GetUserRcpIdGenerationMode()
        {
            var rcpIdGenerationModeSystemParameter = _systemParametersService.GetByName("RCP_ID_GENERATION_MODE");
            if (rcpIdGenerationModeSystemParameter == null)
            {
                return RcpIdGenerationMode.Off;
            }

            var rcpIdGenerationMode = (RcpIdGenerationMode)Enum.Parse(typeof(RcpIdGenerationMode), rcpIdGenerationModeSystemParameter.Value);
            return rcpIdGenerationMode;
        }

        /// <summary>
        /// With GUID matching enabled and a GUID in the row, returns the first cached person with
        /// an equal GUID. Otherwise, or on a miss, it returns the first person whose name equals
        /// personName, using an ordinal, case-sensitive comparison. Example: matching is on, the
        /// row GUID is unknown and the name matches, so the name match is returned.
        /// </summary>
        private AccessUserPerson GetPersonFromDataSource(string personName, string directoryServiceGuid)
        {
            AccessUserPerson personInDatasource;
            if (_importSource.UseDirectoryServiceGuidToCheckExistingPersons() && !directoryServiceGuid.IsNullOrEmpty())
            {
                personInDatasource = _personsInDatasource.FirstOrDefault(userPerson => userPerson.DirectoryServiceGuid == directoryServiceGuid);
                if (personInDatasource != null)
                {
                    return personInDatasource;
                }
            }
           
            personInDatasource = _personsInDatasource.FirstOrDefault(userPerson => userPerson.Name.Equals(personName));
            return personInDatasource;
        }

        /// <summary>
        /// System administrators may update anyone. Others need an organization link for the person
        /// with AccessLevel 1; no link, or any other level, means no update.
        /// </summary>
        private bool CanCurrentUserMakeUpdateForPerson(int personId)
        {
            if (_authorizationService.CurrentOperator.HasSystemAdministratorScope)
            {
                return true;
            }

            var personInOrganization = _organizationPersonsInDatasource.FirstOrDefault(p => p.AccessUserPersonID == personId);
            return personInOrganization != null && personInOrganization.AccessLevel == 1;
        }

        /// <summary>
        /// Builds a before-image and an after-image and sends both to the person service. A
        /// validation failure reports its first validation message. Any other exception reports its
        /// message, and the row loop continues either way.
        /// </summary>
        private void TryUpdatePerson(PersonData personData, AccessUserPerson personInDB)
        {
            try
            {
                // The before-image and its custom field values are cloned before the Update
                // helpers run, because those helpers modify the cached custom field objects.
                AccessUserPerson beforeUpdatePerson = personInDB.Clone();
                beforeUpdatePerson.CustomFieldValues = _accessUserCustomFieldValues
                    .Where(p => p.PersonID == personInDB.ID)
                    .Select(t => t.Clone())
                    .ToList();

                // Directory-attribute sources map only the configured attributes; other sources
                // map by their supported property list.
                AccessUserPerson afterUpdatePerson = _importSource.UseDirectoryServiceAttributes() ?
                    UpdatePersonWithDirectoryServiceAttributes(personData, personInDB) :
                    UpdatePerson(personData, personInDB);

                // The snapshot includes deleted persons, so a matched deleted person is restored
                // by the import.
                afterUpdatePerson.ModificationInfo.Deleted = false;

                _personService.Update(beforeUpdatePerson, afterUpdatePerson, true);
            }
            catch (ValidationException ex)
            {
                // Only the first validation message is shown, even when several were produced.
                string exceptionMessage = ex.ValidationResult.ValidationInformations.First().Message;
                string errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, exceptionMessage);
                LogAndNotifyError(errorText);
            }
            catch (Exception e)
            {
                LogAndNotifyError(e.Message);
            }
        }

        /// <summary>
        /// Update path for directory-service sources. The mapper fills the configured attributes.
        /// Identity, credential, group, external identifier, information reference and operator
        /// fields are then copied back from the stored person, so this path keeps them; the group
        /// alone may change, when the source allows group updates. Department, position and manager
        /// come from the row only when the matching RACS attribute is configured.
        /// </summary>
        private AccessUserPerson UpdatePersonWithDirectoryServiceAttributes(PersonData personData, AccessUserPerson personInDB)
        {
            AccessUserPerson afterUpdatePerson = _personMapper.MapSupportedDirectoryServiceAttributes(personInDB, personData,
                _importSource.GetDirectoryServiceAttributes());
            afterUpdatePerson.ID = personInDB.ID;
            afterUpdatePerson.GlobalID = personInDB.GlobalID;
            afterUpdatePerson.DefaultCredentialID = personInDB.DefaultCredentialID;
            afterUpdatePerson.GroupID = personInDB.GroupID;
            afterUpdatePerson.UserExternalIdentifier = personInDB.UserExternalIdentifier;
            afterUpdatePerson.UserInformationReference = personInDB.UserInformationReference;
            afterUpdatePerson.OperatorID = personInDB.OperatorID;
            // A non-empty stored GUID always wins, and the row's GUID only fills an empty one. A
            // differing row GUID is reported, but the update still goes ahead with the stored
            // value.
            afterUpdatePerson.DirectoryServiceGuid = GetUpdatedDirectoryServiceGuidToUse(personInDB, personData);
            if (!personInDB.DirectoryServiceGuid.IsNullOrEmpty() && !personData.DirectoryServiceGuid.IsNullOrEmpty() && personInDB.DirectoryServiceGuid != personData.DirectoryServiceGuid)
            {
                LogAndNotifyError(ImportErrorMessagesLocalization.AccessUserPersonCannotChangeDirectoryServiceGuid.FormatWith(personData.Name));
            }
            if (IsDirectoryServiceAttributeSupported(RacsAttributeName.DepartmentId))
            {
                CheckAndSetDepartmentId(afterUpdatePerson, personData.DepartmentName);
            }
            else
            {
                afterUpdatePerson.DepartmentID = personInDB.DepartmentID;
            }
            if (IsDirectoryServiceAttributeSupported(RacsAttributeName.PositionId))
            {
                CheckAndSetPositionId(afterUpdatePerson, personData.PositionName);
            }
            else
            {
                afterUpdatePerson.PositionID = personInDB.PositionID;
            }
            if (IsDirectoryServiceAttributeSupported(RacsAttributeName.ManagerId))
            {
                // An empty manager name clears the manager. A name with no matching person that
                // has a directory GUID also yields null.
                afterUpdatePerson.ManagerID = personData.ManagerName.IsNullOrEmpty() ? null : GetManagerID(personData.ManagerName);
            }
            else
            {
                afterUpdatePerson.ManagerID = personInDB.ManagerID;
            }

            // The group changes only when the source allows group updates for existing persons and
            // lists GroupName as supported.
            if (CanUpdateGroupForExistingPersons()
                && IsPropertySupported(PersonDataProperty.GroupName))
            {
                CheckAndSetGroupId(afterUpdatePerson, personData);
            }

            // On this path custom field values are always rebuilt, merging the row values into the
            // stored ones.
            var updatedAccessUserCustomFieldValues = CreateUpdatedAccessUserCustomFieldValuesList(personData, personInDB.ID);
            afterUpdatePerson.CustomFieldValues = updatedAccessUserCustomFieldValues;
            return afterUpdatePerson;
        }

        private bool CanUpdateGroupForExistingPersons()
        {
            return _importSource.CanUpdateGroupForExistingPersons();
        }

        /// <summary>
        /// True when any configured directory attribute carries the RACS code of attributeName. The
        /// attribute list is fetched from the source on every call.
        /// </summary>
        private bool IsDirectoryServiceAttributeSupported(RacsAttributeName attributeName)
        {
            var importSourceAttributes = _importSource.GetDirectoryServiceAttributes();
            return importSourceAttributes.Any(attribute => attribute.RacsAttributeCode == (byte)attributeName);
        }

        /// <summary>
        /// Update path for non-directory sources, driven by the supported property list. Each
        /// optional field is either recomputed from the row when supported or copied from the
        /// stored person. Assets and access rights are written through their services here, before
        /// TryUpdatePerson sends the person update, so those calls are made even if that update
        /// later fails.
        /// </summary>
        private AccessUserPerson UpdatePerson(PersonData personData, AccessUserPerson personInDB)
        {
            AccessUserPerson afterUpdatePerson = _personMapper.MapSupportedProperties(personInDB, personData, _importSource.GetPersonSupportedProperties());
            afterUpdatePerson.ID = personInDB.ID;
            afterUpdatePerson.GlobalID = personInDB.GlobalID;
            afterUpdatePerson.DefaultCredentialID = personInDB.DefaultCredentialID;
            afterUpdatePerson.GroupID = personInDB.GroupID;

            if (IsPropertySupported(PersonDataProperty.UserExternalIdentifier))
            {
                // A stored external identifier is kept, and the row's value only fills an empty
                // one. A conflict is reported without stopping the update.
                afterUpdatePerson.UserExternalIdentifier = GetUpdatedUserExternalIdentifierToUse(personInDB, personData);

                if (!personInDB.UserExternalIdentifier.IsNullOrEmpty() && !personData.UserExternalIdentifier.IsNullOrEmpty() && personInDB.UserExternalIdentifier != personData.UserExternalIdentifier)
                {
                    LogAndNotifyError(ImportErrorMessagesLocalization.AccessUserPersonCannotChangeUserExternalIdentifier.FormatWith(personData.Name));
                }
            }
            else
            {
                afterUpdatePerson.UserExternalIdentifier = personInDB.UserExternalIdentifier;
            }

            if (IsPropertySupported(PersonDataProperty.DirectoryServiceGuid))
            {
                afterUpdatePerson.DirectoryServiceGuid = GetUpdatedDirectoryServiceGuidToUse(personInDB, personData);
                if (!personInDB.DirectoryServiceGuid.IsNullOrEmpty() && !personData.DirectoryServiceGuid.IsNullOrEmpty() && personInDB.DirectoryServiceGuid != personData.DirectoryServiceGuid)
                {
                    LogAndNotifyError(ImportErrorMessagesLocalization.AccessUserPersonCannotChangeDirectoryServiceGuid.FormatWith(personData.Name));
                }
            }
            else
            {
                afterUpdatePerson.DirectoryServiceGuid = personInDB.DirectoryServiceGuid;
            }

            if (IsPropertySupported(PersonDataProperty.DepartmentName))
            {
                CheckAndSetDepartmentId(afterUpdatePerson, personData.DepartmentName);
            }
            else
            {
                afterUpdatePerson.DepartmentID = personInDB.DepartmentID;
            }
            if (IsPropertySupported(PersonDataProperty.PositionName))
            {
                CheckAndSetPositionId(afterUpdatePerson, personData.PositionName);
            }
            else
            {
                afterUpdatePerson.PositionID = personInDB.PositionID;
            }

            if (IsPropertySupported(PersonDataProperty.GroupName))
            {
                CheckAndSetGroupId(afterUpdatePerson, personData);
            }

            if (IsPropertySupported(PersonDataProperty.OperatorName))
            {
                CheckAndSetOperatorId(afterUpdatePerson, personData);
            }
            else
            {
                afterUpdatePerson.OperatorID = personInDB.OperatorID;
            }

            if (IsPropertySupported(PersonDataProperty.CustomFieldValues))
            {
                var updatedAccessUserCustomFieldValues = CreateUpdatedAccessUserCustomFieldValuesList(personData, personInDB.ID);
                afterUpdatePerson.CustomFieldValues = updatedAccessUserCustomFieldValues;
            }
            else
            {
                afterUpdatePerson.CustomFieldValues = personInDB.CustomFieldValues;
            }

            // A photo is attempted on every update; on failure the stored photo is reloaded.
            TrySetPhotoForUpdateOperation(afterUpdatePerson, personData, personInDB.ID);

            // Assets are added only when the row lists at least one, and existing assignments are
            // not removed here.
            if (IsPropertySupported(PersonDataProperty.Assets)
                && personData.Assets.Any())
            {
                AddPersonAssets(personInDB.ID, personData);
            }

            if (IsPropertySupported(PersonDataProperty.AssignedRights))
            {
                TryAssignAccessRightsForUpdateOperation(personInDB.ID, personData);
            }

            return afterUpdatePerson;
        }

        /// <summary>
        /// A PersonDataProperty.None entry in the source's list acts as a wildcard meaning every
        /// property is supported. The list is requested from the source on each call.
        /// </summary>
        private bool IsPropertySupported(PersonDataProperty property)
        {
            return _importSource.GetPersonSupportedProperties().Any(supportedProperty => supportedProperty == PersonDataProperty.None || supportedProperty == property);
        }

        /// <summary>
        /// Insert path. Position is set only when supported. Department and manager are set only
        /// for directory sources with those attributes configured. Custom fields and the photo are
        /// set before the insert because they travel with the person, while assets and rights need
        /// the new person ID and follow it.
        /// </summary>
        private void InsertPerson(PersonData personData)
        {
            try
            {
                AccessUserPerson person = _personMapper.Map(personData);

                // Group and operator are resolved for every insert, regardless of the supported
                // property list.
                CheckAndSetGroupId(person, personData);
                CheckAndSetOperatorId(person, personData);

                if (IsPropertySupported(PersonDataProperty.PositionName))
                {
                    CheckAndSetPositionId(person, personData.PositionName);
                }
                if (_importSource.UseDirectoryServiceAttributes())
                {
                    if (IsDirectoryServiceAttributeSupported(RacsAttributeName.DepartmentId))
                    {
                        CheckAndSetDepartmentId(person, personData.DepartmentName);
                    }
                    if (IsDirectoryServiceAttributeSupported(RacsAttributeName.ManagerId))
                    {
                        person.ManagerID = !personData.ManagerName.IsNullOrEmpty() ? GetManagerID(personData.ManagerName) : null;
                    }
                }

                // Mapped custom field values are discarded and rebuilt from the row so that each
                // definition is resolved against the cache. One bad field is reported and skipped
                // without losing the others.
                person.CustomFieldValues.Clear();
                if (personData.CustomFieldValues != null)
                {
                    foreach (var item in personData.CustomFieldValues)
                    {
                        try
                        {
                            var newItem = CreateAccessUserCustomFieldValue(item);
                            person.CustomFieldValues.Add(newItem);
                        }
                        catch (Exception ex)
                        {
                            LogAndNotifyError(ex.Message);
                        }
                    }
                }

                TrySetPhoto(person, personData);

                // If this throws, the catch below ends the insert, so assets and rights are not
                // assigned for the row.
                var personId = _personService.Insert(person);

                if (personData.Assets.Any())
                {
                    AddPersonAssets(personId, personData);
                }

                // Rights are assigned on every insert that carries any, without a
                // supported-property check.
                TryAssignAccessRightsForInsertOperation(personId, personData);
            }
            catch (ValidationException ex)
            {
                string exceptionMessage = ex.ValidationResult.ValidationInformations.First().Message;
                string errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, exceptionMessage);
                LogAndNotifyError(errorText);
            }
            catch (Exception ex)
            {
                LogAndNotifyError(ex.Message);
            }
        }

        /// <summary>
        /// A photo load failure on insert is only a warning. The person is still inserted with the
        /// Photo the mapper produced.
        /// </summary>
        private void TrySetPhoto(AccessUserPerson person, PersonData personData)
        {
            try
            {
                person.Photo = LoadPhoto(personData);
            }
            catch (Exception)
            {
                var errorMessage = ImportErrorMessagesLocalization.AccessUserPersonCannotLoadPhoto.FormatWith(personData.Name);
                LogAndNotifyWarning(errorMessage);
            }
        }

        /// <summary>
        /// On update a failed photo load warns and falls back to the photo stored for the person.
        /// </summary>
        private void TrySetPhotoForUpdateOperation(AccessUserPerson person, PersonData personData, int personId)
        {
            try
            {
                person.Photo = LoadPhotoForUpdateOperation(personData, personId);
            }
            catch (Exception)
            {
                var errorMessage = ImportErrorMessagesLocalization.AccessUserPersonCannotLoadPhoto.FormatWith(personData.Name);
                LogAndNotifyWarning(errorMessage);
                person.Photo = GetPhotoFromDatabase(personId);
            }
        }

        /// <summary>
        /// A file path takes precedence over binary data. The file is loaded, resized to 640 by 480
        /// and converted to bytes; without a path the row's bytes are used.
        /// </summary>
        private byte[] LoadPhoto(PersonData personData)
        {
            if (!personData.PhotoPath.IsNullOrEmpty())
            {
                Image image = ImageHelper.ResizeImage(Image.FromFile(personData.PhotoPath), 640, 480);

                return ImageHelper.ToByteArray(image);
            }
            return personData.Photo;
        }

        /// <summary>
        /// Precedence on update: a supported Photo property with a path loads the file. Otherwise a
        /// supported BinaryPhoto property uses the row bytes, and otherwise the stored photo is
        /// read from the service. Example: a path is given, Photo is unsupported and BinaryPhoto is
        /// supported, so the row bytes are used.
        /// </summary>
        private byte[] LoadPhotoForUpdateOperation(PersonData personData, int personId)
        {
            if (IsPropertySupported(PersonDataProperty.Photo)
                && !personData.PhotoPath.IsNullOrEmpty())
            {
                Image image = ImageHelper.ResizeImage(Image.FromFile(personData.PhotoPath), 640, 480);

                return ImageHelper.ToByteArray(image);
            }

            if (IsPropertySupported(PersonDataProperty.BinaryPhoto))
            {
                return personData.Photo;
            }

            return GetPhotoFromDatabase(personId);
        }

        private byte[] GetPhotoFromDatabase(int personId)
        {
            return _personService.GetPhoto(personId);
        }

        /// <summary>
        /// Resolves the row's group by directory GUID or by name, depending on the source setting.
        /// An empty key clears the group, but an organization operator leaves a group outside its
        /// organization unchanged. A found group is assigned unless an organization operator lacks
        /// level 1 access to it. An unknown group is reported and the current group stays.
        /// </summary>
        private void CheckAndSetGroupId(AccessUserPerson person, PersonData personData)
        {
            var useDirectoryServiceGuid = _importSource.UseDirectoryServiceGuidToCheckExistingGroups();

            bool isGroupNameUndefined = useDirectoryServiceGuid ? personData.GroupDirectoryServiceGuid.IsNullOrEmpty() : personData.GroupName.IsNullOrEmpty();

            if (isGroupNameUndefined)
            {
                if (person.GroupID.HasValue)
                {
                    if (IsOrganizationOperator())
                    {
                        if (IsAccessUserGroupBelongsToOrganization(person.GroupID.Value))
                        {
                            person.GroupID = null;
                        }
                    }
                    else
                    {
                        person.GroupID = null;
                    }
                }
                else
                {
                    person.GroupID = null;
                }

                return;
            }

            var groupId = useDirectoryServiceGuid ? FindGroupIdByDirectoryServiceGuid(personData.GroupDirectoryServiceGuid)
                                                                                                 : FindGroupId(personData.GroupName);

            if (groupId.HasValue)
            {
                if (IsOrganizationOperator())
                {
                    if (IsAccessUserGroupBelongsToOrganization(groupId.Value))
                    {
                        person.GroupID = groupId;
                    }
                    else
                    {
                        LogAndNotifyError(ImportErrorMessagesLocalization.AccessUserGroupCannotAssignUser
                                .FormatWith(personData.GroupName, personData.Name));
                    }
                }
                else
                {
                    person.GroupID = groupId;
                }
            }
            else
            {
                LogAndNotifyError(ImportErrorMessagesLocalization.AccessUserPersonGroupNotFound.FormatWith(personData.GroupName, personData.Name));
            }
        }

        /// <summary>
        /// Anyone without system administrator scope is treated as an organization operator.
        /// </summary>
        private bool IsOrganizationOperator()
        {
            return !_authorizationService.CurrentOperator.HasSystemAdministratorScope;
        }

        /// <summary>
        /// Requires a scope identity and a link between that organization and the group with
        /// AccessLevel 1; any other case returns false.
        /// </summary>
        private bool IsAccessUserGroupBelongsToOrganization(int groupID)
        {
            if (!_authorizationService.CurrentOperator.ScopeIdentity.HasValue)
            {
                return false;
            }

            var organizationID = _authorizationService.CurrentOperator.ScopeIdentity.Value;
            return _organizationGroups.Any(g => g.OrganizationID == organizationID && g.AccessUserGroupID == groupID && g.AccessLevel == 1);
        }

        /// <summary>
        /// An empty operator name clears the operator. An unknown name is reported and leaves
        /// OperatorID unchanged.
        /// </summary>
        private void CheckAndSetOperatorId(AccessUserPerson person, PersonData personData)
        {
            if (personData.OperatorName.IsNullOrEmpty())
            {
                person.OperatorID = null;
                return;
            }

            var operatorId = FindOperatorId(personData.OperatorName);

            if (operatorId.HasValue)
            {
                person.OperatorID = operatorId;
            }
            else
            {
                LogAndNotifyError(ImportErrorMessagesLocalization.AccessUserPersonOperatorNotFound.FormatWith(personData.OperatorName, personData.Name));
            }
        }

        /// <summary>
        /// An empty name clears the department. A known name reuses its dictionary ID, and an
        /// unknown one creates a department dictionary item on the server and uses the ID read
        /// back.
        /// </summary>
        private void CheckAndSetDepartmentId(AccessUserPerson person, string departmentName)
        {
            if (departmentName.IsNullOrEmpty())
            {
                person.DepartmentID = null;
            }
            else
            {
                var departmentItem = _personDepartments.FirstOrDefault(p => p.Name == departmentName);
                if (departmentItem != null)
                {
                    person.DepartmentID = departmentItem.ID;
                }
                else
                {
                    person.DepartmentID = CreateUniversalDictionaryItem(_personDepartments, departmentName, (short)UniversalDictionaryItemType.UserDepartment);
                }
            }
        }

        /// <summary>
        /// Same lookup-or-create rule as departments, applied to the position dictionary.
        /// </summary>
        private void CheckAndSetPositionId(AccessUserPerson person, string positionName)
        {
            if (positionName.IsNullOrEmpty())
            {
                person.PositionID = null;
            }
            else
            {
                var positionItem = _personPositions.FirstOrDefault(p => p.Name == positionName);
                if (positionItem != null)
                {
                    person.PositionID = positionItem.ID;
                }
                else
                {
                    person.PositionID = CreateUniversalDictionaryItem(_personPositions, positionName, (short)UniversalDictionaryItemType.UserPosition);
                }
            }
        }

        /// <summary>
        /// Sends the service a comparer between a copy of the list taken before the add and the
        /// list after it. It then reloads all items of the type and returns the ID of the first one
        /// with that name, or null. The new item stays in the cached list passed in, so later rows
        /// with the same name find it there.
        /// </summary>
        private int? CreateUniversalDictionaryItem(IList<UniversalDictionaryItem> sourceList, string newKeyName, short typeList)
        {
            var copyOfTheSourceList = sourceList.Clone();
            var newItem = UniversalDictionaryItem.CreateNew(newKeyName, "", typeList);
            sourceList.Add(newItem);

            var universalDictionaryItemListComparer = new UniversalDictionaryItemListComparer(copyOfTheSourceList, sourceList, typeList);
            _universalDictionaryItemProxyService.Update(universalDictionaryItemListComparer, true, true);

            // Reassigning the parameter only changes this local reference; the reloaded list is
            // used just to read back the ID.
            sourceList = _universalDictionaryItemProxyService.GetByType(typeList);

            newItem = sourceList.FirstOrDefault(p => p.Name == newKeyName);

            return newItem?.ID;
        }

        /// <summary>
        /// Only persons with a non-null directory GUID can be managers; an empty GUID string still
        /// qualifies. An unmatched name returns null.
        /// </summary>
        private int? GetManagerID(string managerName)
        {
            AccessUserPerson managerInDatasource = _personsInDatasource.FirstOrDefault(p => p.Name.Equals(managerName) && p.DirectoryServiceGuid != null);
            return managerInDatasource == null ? null : (int?)managerInDatasource.ID;
        }

        /// <summary>
        /// The stored identifier wins; the row value is used only when the stored one is null or
        /// empty.
        /// </summary>
        private string GetUpdatedUserExternalIdentifierToUse(AccessUserPerson personInDatasource, PersonData personData)
        {
            if (personInDatasource.UserExternalIdentifier.IsNullOrEmpty())
            {
                return personData.UserExternalIdentifier;
            }

            return personInDatasource.UserExternalIdentifier;
        }

        /// <summary>
        /// A non-empty stored GUID is never replaced; the row value only fills an empty one.
        /// </summary>
        private string GetUpdatedDirectoryServiceGuidToUse(AccessUserPerson personInDatasource, PersonData personData)
        {
            if (!personInDatasource.DirectoryServiceGuid.IsNullOrEmpty())
            {
                return personInDatasource.DirectoryServiceGuid;
            }

            return personData.DirectoryServiceGuid;
        }

        /// <summary>
        /// Merges row custom field values into the person's stored ones. Example: stored
        /// definitions are 5 and 7 and the row has 7 and 9; 7 is overwritten, 5 is kept and 9 is
        /// created, giving three values. An empty or null row list returns the stored values
        /// unchanged.
        /// </summary>
        private IList<AccessUserCustomFieldValue> CreateUpdatedAccessUserCustomFieldValuesList(PersonData personData, int personInDatasourceId)
        {
            var result = new List<AccessUserCustomFieldValue>();

            // The person normally exists because it came from the same cache. If not, an error is
            // reported and an empty list is returned.
            if (_personsInDatasource.FirstOrDefault(p => p.ID == personInDatasourceId) == null)
            {
                string errorText = ImportErrorMessagesLocalization.AccessUserPersonNotFound.FormatWith(personInDatasourceId);
                LogAndNotifyError(errorText);
                return result;
            }

            var personInDbCustomFieldValues = _accessUserCustomFieldValues
                                      .Where(p => p.PersonID == personInDatasourceId)
                                      .ToList();

            if (personData.CustomFieldValues == null || personData.CustomFieldValues.Count == 0)
            {
                return personInDbCustomFieldValues;
            }

            // update existing user custom field values
            foreach (var updatedUserCustomFieldValue in personInDbCustomFieldValues)
            {
                try
                {
                    var importedAccessUserCustomFieldValueData = personData.CustomFieldValues
                        .FirstOrDefault(cfv => cfv.DefinitionID == updatedUserCustomFieldValue.DefinitionID);
                    if (importedAccessUserCustomFieldValueData != null)
                    {
                        updatedUserCustomFieldValue.Value = importedAccessUserCustomFieldValueData.Value;
                        // Matched row entries are removed from personData so the second loop sees
                        // only new definitions. This changes both the import row and the cached
                        // value objects.
                        personData.CustomFieldValues.Remove(importedAccessUserCustomFieldValueData);
                    }
                    // Every kept value, changed or not, is stamped with the current operator as
                    // updater.
                    updatedUserCustomFieldValue.UpdateBy = _authorizationService.CurrentOperator.ID;
                    updatedUserCustomFieldValue.Person = null;
                    result.Add(updatedUserCustomFieldValue);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }

            // insert remaining new user custom field values
            foreach (var importedAccessUserCustomFieldValueData in personData.CustomFieldValues)
            {
                try
                {
                    //Avoid insert Cfv twicer if the are two same Cfv Name in dataset
                    if (result.Any(c => c.DefinitionID == importedAccessUserCustomFieldValueData.DefinitionID))
                        continue;

                    var newCfv = CreateAccessUserCustomFieldValue(importedAccessUserCustomFieldValueData);
                    result.Add(newCfv);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
            return result;
        }

        /// <summary>
        /// A DefinitionID of 0 means the row named the definition instead, so the name is resolved
        /// against the cached definitions. An unknown name throws, and callers catch it per field.
        /// </summary>
        private AccessUserCustomFieldValue CreateAccessUserCustomFieldValue(AccessUserCustomFieldValueData accessUserCustomFieldValueData)
        {
            int definitionId = accessUserCustomFieldValueData.DefinitionID;
            if (definitionId == 0)
            {
                var definition = _customFieldDefinitionsInDatasource.FirstOrDefault(cfd => cfd.Name == accessUserCustomFieldValueData.CustomFieldDefinitionName);
                if (definition == null)
                {
                    throw new Exception(ImportExceptionMessagesLocalization.CustomFieldDefinitionNotFound.FormatWith(accessUserCustomFieldValueData.CustomFieldDefinitionName));
                }
                definitionId = definition.ID;
            }

            // The mapped value gets the resolved definition and the current operator as updater.
            var newCfv = accessUserCustomFieldValueData.Map();
            newCfv.DefinitionID = definitionId;
            newCfv.UpdateBy = _authorizationService.CurrentOperator.ID;

            return newCfv;
        }

        /// <summary>
        /// Rights are looked up by name, and unknown names are skipped silently. Known ones are
        /// assigned in one call with their activation and expiry times, then each is enabled or
        /// disabled per row. Two entries resolving to the same rights ID make Dictionary.Add throw,
        /// and the catch then skips all rights for the person with an error.
        /// </summary>
        private void TryAssignAccessRightsForInsertOperation(int personId, PersonData personData)
        {
            if (personData.AssignedRights != null)
            {
                try
                {
                    var accessRightses = new Dictionary<int, AccessUserPersonAccessRightsData>();
                    foreach (var accessUserPersonAccessRightsData in personData.AssignedRights)
                    {
                        var accessRightsItem = _accessRightsesInDatasource.FirstOrDefault(ar => ar.Name == accessUserPersonAccessRightsData.AccessRightsName);
                        if (accessRightsItem != null)
                        {
                            accessRightses.Add(accessRightsItem.ID, accessUserPersonAccessRightsData);
                        }
                    }
                    _personService.AssignAccessRights(
                        personId,
                        accessRightses.Select(
                            r => new AssignedRightesData()
                            {
                                RightsID = r.Key,
                                ActivationTime = r.Value.ActivationTime,
                                ExpiryTime = r.Value.ExpiryTime
                            }).ToList());

                    foreach (var accessRights in accessRightses)
                    {
                        SetAccessUserPersonAccessRightsEnableSetting(personId, accessRights.Key, accessRights.Value.Enable);
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Rights already assigned only get their enable flag changed when it differs, and their
        /// times are not touched. Rights not yet assigned are collected, assigned in one call, then
        /// enabled or disabled. The assigned list is fetched from the service once for each known
        /// row entry.
        /// </summary>
        private void TryAssignAccessRightsForUpdateOperation(int personId, PersonData personData)
        {
            if (personData.AssignedRights != null)
            {
                try
                {
                    var accessRightses = new Dictionary<int, AccessUserPersonAccessRightsData>();
                    foreach (var accessUserPersonAccessRightsData in personData.AssignedRights)
                    {
                        var accessRightsItem = _accessRightsesInDatasource.FirstOrDefault(ar => ar.Name == accessUserPersonAccessRightsData.AccessRightsName);
                        if (accessRightsItem != null)
                        {
                            var existed = _personService.GetAssignedAccessRights(personId, false).FirstOrDefault(ar => ar.AccessRightsName == accessUserPersonAccessRightsData.AccessRightsName);

                            if (existed == null)
                            {
                                accessRightses.Add(accessRightsItem.ID, accessUserPersonAccessRightsData);
                            }
                            else
                            {
                                if (existed.Enable != accessUserPersonAccessRightsData.Enable)
                                {
                                    SetAccessUserPersonAccessRightsEnableSetting(personId, accessRightsItem.ID,
                                        accessUserPersonAccessRightsData.Enable);
                                }
                            }

                        }
                    }

                    // Called even when nothing new was collected, in which case an empty list is
                    // passed.
                    _personService.AssignAccessRights(
                        personId,
                        accessRightses.Select(
                            r => new AssignedRightesData
                            {
                                RightsID = r.Key,
                                ActivationTime = r.Value.ActivationTime,
                                ExpiryTime = r.Value.ExpiryTime
                            }).ToList());

                    foreach (var accessRights in accessRightses)
                    {
                        SetAccessUserPersonAccessRightsEnableSetting(personId, accessRights.Key, accessRights.Value.Enable);
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Maps the row's enable flag onto the service's separate enable and disable calls.
        /// </summary>
        private void SetAccessUserPersonAccessRightsEnableSetting(int accessUserPersonId, int accessRightsId, bool enable)
        {
            if (enable)
            {
                _personService.EnableAssignedAccessRights(accessUserPersonId, accessRightsId);
            }
            else
            {
                _personService.DisableAssignedAccessRights(accessUserPersonId, accessRightsId);
            }
        }

        /// <summary>
        /// Exact, case-sensitive name match; when names repeat, the first group found wins.
        /// </summary>
        private int? FindGroupId(string groupName)
        {
            AccessUserGroup groupDatasource = _groupsInDatasource.FirstOrDefault(g => g.Name.Equals(groupName));
            return groupDatasource == null ? null : (int?)groupDatasource.ID;
        }

        /// <summary>
        /// Groups without a GUID never match, so an imported GUID cannot select them.
        /// </summary>
        private int? FindGroupIdByDirectoryServiceGuid(string groupDirectoryServiceGuid)
        {
            AccessUserGroup groupDatasource = _groupsInDatasource.FirstOrDefault(g => !g.DirectoryServiceGuid.IsNullOrEmpty() &&
                                                                                                          g.DirectoryServiceGuid.Equals(groupDirectoryServiceGuid));
            return groupDatasource == null ? null : (int?)groupDatasource.ID;
        }

        /// <summary>
        /// Exact, case-sensitive operator name match, and an empty name returns null.
        /// </summary>
        private int? FindOperatorId(string operatorName)
        {
            if (operatorName.IsNullOrEmpty())
            {
                return null;
            }
            Operator operatorDatasource = _operatorsInDatasource.FirstOrDefault(o => o.Name.Equals(operatorName));
            return operatorDatasource == null ? null : (int?)operatorDatasource.ID;
        }

        /// <summary>
        /// Adds only assets that the row names, that exist in the cached asset list and that the
        /// person does not already hold. The service is not called when none remain. Example: the
        /// row lists A and B and the person holds A, so only B's ID is assigned.
        /// </summary>
        private void AddPersonAssets(int personId, PersonData personData)
        {
            int[] personAssetsIds = _assetService.GetAllListItemsByPerson(personId)
                .Select(asset => asset.ID).ToArray();

            int[] assetIdsForAdding = _assetsInDatasource.Where(a => personData.Assets.Contains(a.Name) &&
                                                                     !personAssetsIds.Contains(a.ID))
                                                                      .Select(a => a.ID).ToArray();

            if (assetIdsForAdding.Any())
            {
                _personService.AssignAssets(personId, assetIdsForAdding);
            }
        }

        /// <summary>
        /// Returns the email when it is non-empty and valid, otherwise an empty string.
        /// </summary>
        private string CheckEmail(string email)
        {
            if (!email.IsNullOrEmpty() && email.IsValidEmail())
            {
                return email;
            }
            return string.Empty;
        }

        /// <summary>
        /// Warnings and errors are both written to the log and raised as events; raising is skipped
        /// when there are no subscribers.
        /// </summary>
        private void LogAndNotifyWarning(string warningText)
        {
            _logger.Warn(warningText);
            NotifyWarning(warningText);
        }

        private void NotifyWarning(string warningText)
        {
            if (Warning != null)
            {
                Warning(new ImportMessageEventArgs(warningText));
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

        /// <summary>
        /// Percentage is the integer division of processed rows by total rows, so 2 of 3 rows
        /// reports 66. It is called only from the row loop, where the total is at least one.
        /// </summary>
        private void NotifyProgress(int processedPersons)
        {
            if (ProgressChanged != null)
            {
                int percentage = (processedPersons * 100) / _personsToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(percentage));
            }
        }

        /// <summary>
        /// Identifies this command as the person import.
        /// </summary>
        public ImportObjectType ImportObjectType
        {
            get
            {
                return ImportObjectTypes.Person;
            }
        }

        /// <summary>
        /// Handlers are invoked synchronously inside Execute, on the thread running the import.
        /// </summary>
        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;

        #endregion

    }
}
