/*
 * Imports credential rows from a RACS import source into the server, creating or updating access
 * credentials with their authentication factors and their assignments of access rights and rights
 * groups. Execute loads server data into lists once, resolves factor type names, then handles each
 * row: template rows feed the card box, rows whose name matches a stored credential go through an
 * update path, and the rest are inserted. Operators without system administrator scope lose the
 * exemption flags and need read-and-write organization access to each credential and user they
 * touch. Failures are logged through NLog and raised as Error events, and progress is reported as
 * a percentage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Infrastructure.Import;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;
using ImportProcessLocalization = Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization;

namespace Dratara.Racs.Infrastructure.Data.Import
{
    /// <summary>
    /// Runs one credential import; the lists below are filled at the start of Execute and then used
    /// as the lookup source for the rest of the run.
    /// </summary>
    public class ImportCredential : IImportCommand
    {
        /// <summary>
        /// Parent lists that FindParentGlobalId searches by name to link a credential to a user
        /// group, person, visitor or asset.
        /// </summary>
        private IList<AccessUserGroup> _groupsInDatasource;
        private IList<AccessUserPerson> _personsInDatasource;
        private IList<AccessUserVisitor> _visitorsInDatasource;
        private IList<AccessUserAsset> _assetsInDatasource;
        /// <summary>
        /// Stored credentials, including their factors; InsertCredential appends new rows here so
        /// that later rows with the same name, and the rights assignment that follows an insert,
        /// find them.
        /// </summary>
        private IList<AccessCredential> _credentialsInDatasource;
        private IList<CredentialAuthenticationFactorType> _factorTypesInDatasource;
        private IList<AccessRights> _accessRightsesInDatasource;
        private IList<AccessRightsGroup> _accessRightsGroupsInDatasource;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        /// <summary>
        /// Denominator of the row progress percentage in NotifyProgress.
        /// </summary>
        private int _credentialsToImportCount;
        /// <summary>
        /// Denominator of the card box progress percentage; ImportFactors sets it only when
        /// importing card box factors.
        /// </summary>
        private int _cardboxFactorsCount;
        /// <summary>
        /// Licensed maximum of active credentials; InsertCredential compares it with
        /// _activeCredentialsCount.
        /// </summary>
        private int _credentialsCountLimit;
        /// <summary>
        /// Starts as the server's count of active credentials and grows with each enabled insert,
        /// so the license limit also holds for rows inserted earlier in the same run.
        /// </summary>
        private int _activeCredentialsCount;
        /// <summary>
        /// Per-row flag, reset before each row and set by the insert or update paths, that decides
        /// whether the "imported" info message is raised.
        /// </summary>
        private bool _isCredentialImported;
        private readonly IAccessUserGroupProxyService _groupService;
        private readonly IAccessUserPersonProxyService _personService;
        private readonly IAccessUserAssetProxyService _assetService;
        private readonly IAccessCredentialProxyService _credentialService;
        private readonly ICredentialAuthenticationFactorTypeProxyService _factorTypeService;
        private readonly IAccessRightsProxyService _accessRightsProxyService;
        private readonly IAccessRightsGroupProxyService _accessRightsGroupProxyService;
        private readonly ILicenseLimitValidator _licenseLimitValidator;
        private readonly ILicenseValidator _licenseValidator;
        private readonly IRacsImportSource _importSource;
        private readonly ICredentialMapper _credentialMapper;
        private readonly IFactorMapper _factorMapper;
        private readonly IRacsOrganizationsService _organizationService;
        /// <summary>
        /// Organization-scoped lists used by the permission checks; Execute fills them only for an
        /// operator without system administrator scope who has a scope identity.
        /// </summary>
        private IList<OrganizationAccessCredential> _organizationCredentialsInDatasource;
        private IList<OrganizationAccessUserPerson> _organizationPersonsInDatasource;
        private IList<OrganizationAccessUserGroup> _organizationGroupsInDatasource;
        private IList<OrganizationAccessUserAsset> _organizationAssetsInDatasource;
        /// <summary>
        /// Maps a factor type code to its name for rows that give a type code but no type ID or
        /// name; filled by CacheInBuildFactorTypes.
        /// </summary>
        private readonly Dictionary<int, string> _inBuildFactorTypesNamesByCode = new Dictionary<int, string>();
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Identifies the user object a credential belongs to; the default value, with both IDs
        /// null, stands for "no match".
        /// </summary>
        private struct ParentCredentialObject
        {
            public ParentCredentialObject(int? id, int? globalID)
            {
                ID = id;
                GlobalID = globalID;
            }

            public int? ID { get; }

            public int? GlobalID { get; }
        }

        /// <summary>
        /// Rejects a null proxy or source, then resolves every service through the proxy and throws
        /// ArgumentNullException for the resolved services that are checked.
        /// </summary>
        public ImportCredential(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException(nameof(serverProxy));
            }
            if (importSource == null)
            {
                throw new ArgumentNullException(nameof(importSource));
            }
            // The source is used through the RACS interface; the cast yields null for a source
            // that does not implement it.
            _importSource = importSource as IRacsImportSource;

            _groupService = serverProxy.GetService<IAccessUserGroupProxyService>();
            _personService = serverProxy.GetService<IAccessUserPersonProxyService>();
            _assetService = serverProxy.GetService<IAccessUserAssetProxyService>();
            _credentialService = serverProxy.GetService<IAccessCredentialProxyService>();
            _factorTypeService = serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();
            _credentialMapper = serverProxy.GetService<ICredentialMapper>();
            _factorMapper = serverProxy.GetService<IFactorMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            _accessRightsProxyService = serverProxy.GetService<IAccessRightsProxyService>();
            _accessRightsGroupProxyService = serverProxy.GetService<IAccessRightsGroupProxyService>();
            _licenseLimitValidator = serverProxy.GetService<ILicenseLimitValidator>();
            _licenseValidator = serverProxy.GetService<ILicenseValidator>();
            _organizationService = serverProxy.GetService<IRacsOrganizationsService>();

            if (_groupService == null)
            {
                throw new ArgumentNullException("groupService");
            }
            if (_personService == null)
            {
                throw new ArgumentNullException("personService");
            }
            if (_assetService == null)
            {
                throw new ArgumentNullException("assetService");
            }
            if (_credentialService == null)
            {
                throw new ArgumentNullException("redentialService");
            }
            if (_factorTypeService == null)
            {
                throw new ArgumentNullException("factorTypeService");
            }
            if (_credentialMapper == null)
            {
                throw new ArgumentNullException("credentialMapper");
            }
            if (_factorMapper == null)
            {
                throw new ArgumentNullException("factorMapper");
            }
            if (_authorizationService == null)
            {
                throw new ArgumentNullException("authorizationService");
            }
            if (_organizationService == null)
            {
                throw new ArgumentNullException("organizationService");
            }
        }

        public void Execute(CancellationToken cancellationToken)
        {
            // Records the import in the operator activity log before any data is read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken,
                OperatorActivityLogScreenType.ImportObjects, OperatorActivityLogEventType.ImportCredential);


            // Parse errors found by the source are reported first; the rows that did parse are
            // still imported below.
            LogAndNotifyParsingErrorsIfExist();

            // All lookup data is loaded once here, so the per-row work searches these lists
            // instead of calling the server for each lookup.
            _credentialsInDatasource = _credentialService.GetAllIncludeFactors(true);
            _groupsInDatasource = _groupService.GetAllListItems();
            _personsInDatasource = _personService.GetAllListItems();
            _visitorsInDatasource = _personService.GetAllVisitorsListItems();
            _assetsInDatasource = _assetService.GetAllListItems();
            _factorTypesInDatasource = _factorTypeService.GetAllListItems();
            _accessRightsesInDatasource = _accessRightsProxyService.GetAllListItems();
            _accessRightsGroupsInDatasource = _accessRightsGroupProxyService.GetAllListItems();
            _credentialsCountLimit = _licenseLimitValidator.GetObjectCountLimit(LicenseObjectName.AccessCredential);
            _activeCredentialsCount = _credentialService.CountOfActive();
            // Must run before FillFactorsWithFactorTypeNames, which reads both
            // _factorTypesInDatasource and the code dictionary built here.
            CacheInBuildFactorTypes(_factorTypesInDatasource);

            IList<CredentialData> credentialsToImport = _importSource.GetCredentials();

            FillFactorsWithFactorTypeNames(credentialsToImport);

            // Organization access lists are loaded only for operators without administrator scope,
            // because the permission checks consult them only for such operators.
            if (!_authorizationService.CurrentOperator.HasSystemAdministratorScope)
            {
                int? operatorScopeIdentity = _authorizationService.CurrentOperator.ScopeIdentity;
                if (operatorScopeIdentity != null)
                {
                    var organizationID = operatorScopeIdentity.Value;
                    _organizationCredentialsInDatasource = _organizationService.GetCredentials(organizationID);
                    _organizationPersonsInDatasource = _organizationService.GetUserPersons(organizationID);
                    _organizationGroupsInDatasource = _organizationService.GetUserGroups(organizationID);
                    _organizationAssetsInDatasource = _organizationService.GetUserAssets(organizationID);
                }
            }

            // Set before the loop because NotifyProgress divides by it; the loop body, and so the
            // division, runs only when there is at least one row.
            _credentialsToImportCount = credentialsToImport.Count;
            int imported = 0;

            foreach (CredentialData credentialToImport in credentialsToImport)
            {
                // Cancelling stops before the next row; rows already written stay written and no
                // further progress is reported.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Cleared on each row so that a success on one row is not reported again for the
                // next.
                _isCredentialImported = false;

                // Applied before either path, so neither the card box update nor a credential
                // insert or update can carry exemption flags set by a non-administrator.
                DisableMasterExceptionIfHasNotSystemAdministratorScope(credentialToImport);
                // A template row does not go through name matching; its factors are added to the
                // stored card box.
                if (credentialToImport.IsTemplate)
                {
                    NotifyInfo(ImportInfoMessagesLocalization.CardBoxImportStartedMessage);
                    UpdateCardBox(credentialToImport);
                }
                else
                {
                    // Matching is an exact, case-sensitive comparison of names through Equals,
                    // taking the first stored credential with that name.
                    AccessCredential existingCredential =
                        _credentialsInDatasource.FirstOrDefault(credential => credential.Name.Equals(credentialToImport.Name));

                    if (existingCredential == null)
                    {
                        InsertCredential(credentialToImport);
                    }
                    else
                    {
                        // An existing credential is updated only by an administrator or by an
                        // operator whose organization has read-and-write access to it; otherwise
                        // the row is reported as an error with the credential ID and name.
                        if (CanCurrentUserMakeUpdateForCredential(existingCredential.ID))
                        {
                            TryUpdateCredential(credentialToImport);
                        }
                        else
                        {
                            var errorMessage = "{0}: [{1}] - {2}".FormatWith(
                                ImportErrorMessagesLocalization.AccessCredentialNoPermissionToUpdate,
                                existingCredential.ID, existingCredential.Name);
                            LogAndNotifyError(errorMessage);
                        }
                    }
                }

                // A template row is reported under the system card box name rather than its own
                // name.
                if (_isCredentialImported)
                {
                    var credentialName = credentialToImport.IsTemplate ? SystemObjectNames.CardBox : credentialToImport.Name;
                    NotifyInfo(ImportInfoMessagesLocalization.ObjectImportedMessage + " " + credentialName);
                }
                // Progress advances for every row, including rows that failed or were refused; for
                // example, with 4 rows, finishing the third reports 3 * 100 / 4 = 75 percent.
                NotifyProgress(++imported);
            }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;

        /// <summary>
        /// Identifies this command to the import framework as the credential import.
        /// </summary>
        public ImportObjectType ImportObjectType => ImportObjectTypes.Credential;

        /// <summary>
        /// Each read calls the service again instead of using a cached list, so the duplicate check
        /// in FactorAlreadyExist calls the service once per factor checked.
        /// </summary>
        private IList<CredentialAuthenticationFactor> FactorsInDatasource => _credentialService.GetAllAuthenticationFactors();

        /// <summary>
        /// Builds the code-to-name dictionary from the stored factor types, leaving out entries
        /// whose Type is 255; Dictionary.Add throws ArgumentException if two kept types share a
        /// code.
        /// </summary>
        private void CacheInBuildFactorTypes(IList<CredentialAuthenticationFactorType> allFactorTypesInDb)
        {
            foreach (CredentialAuthenticationFactorType factorTypeInDb in allFactorTypesInDb)
            {
                if (factorTypeInDb.Type != 255)
                {
                    _inBuildFactorTypesNamesByCode.Add(factorTypeInDb.Type, factorTypeInDb.Name);
                }
            }
        }

        /// <summary>
        /// Reports each parse error with its line number and message through the same log-and-event
        /// path as the other errors.
        /// </summary>
        private void LogAndNotifyParsingErrorsIfExist()
        {
            IEnumerable<ParsingError> credentialsParsingErrors = _importSource.GetCredentialsParsingErrors();
            foreach (ParsingError parsingError in credentialsParsingErrors)
            {
                var errorText = ImportErrorMessagesLocalization.ParsingError.FormatWith(parsingError.LineNumber, parsingError.Message);
                LogAndNotifyError(errorText);
            }
        }

        /// <summary>
        /// Gives every factor a type name, since FindFactorType and FactorAlreadyExist both match
        /// types by name.
        /// </summary>
        private void FillFactorsWithFactorTypeNames(IList<CredentialData> credentialsToImport)
        {
            foreach (CredentialData credential in credentialsToImport)
            {
                foreach (FactorData factor in credential.Factors)
                {
                    // A name already given in the row wins; otherwise a non-zero type ID is looked
                    // up first and the built-in code only when the ID is zero.
                    if (factor.FactorTypeName.IsNullOrEmpty())
                    {
                        // When the ID matches no stored type the name becomes empty, which
                        // ImportFactors later turns into a "factor type not found" error for that
                        // factor.
                        if (factor.FactorTypeID != default)
                        {
                            factor.FactorTypeName = GetFactorTypeNameByFactorTypeId(factor.FactorTypeID);
                        }
                        else
                        {
                            factor.FactorTypeName = GetFactorTypeNameByInBuildFactorType(factor.FactorType);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the name of the stored factor type with this ID, or an empty string when none
        /// has it.
        /// </summary>
        private string GetFactorTypeNameByFactorTypeId(int factorTypeId)
        {
            CredentialAuthenticationFactorType factorType = _factorTypesInDatasource.FirstOrDefault(factorType => factorType.ID == factorTypeId);

            if (factorType != null)
            {
                return factorType.Name;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the name cached for a built-in type code, or an empty string for an unknown
        /// code; a factor left with an empty name finds no type in InsertFactor.
        /// </summary>
        private string GetFactorTypeNameByInBuildFactorType(int factorType)
        {
            if (_inBuildFactorTypesNamesByCode.TryGetValue(factorType, out var result))
            {
                return result;
            }

            return string.Empty;
        }

        /// <summary>
        /// For operators without system administrator scope, clears the five exemption flags on the
        /// incoming row so imported data cannot set them; administrators' rows are left as given.
        /// </summary>
        private void DisableMasterExceptionIfHasNotSystemAdministratorScope(CredentialData credentialData)
        {
            if (_authorizationService.CurrentOperator.HasSystemAdministratorScope)
            {
                return;
            }

            credentialData.MasterExemption = false;
            credentialData.PassbackExemption = false;
            credentialData.OccupancyExemption = false;
            credentialData.OccupancyLimitExemption = false;
            credentialData.PerimeterZoneException = false;
        }

        /// <summary>
        /// Administrators may update any credential; others need an organization link to the
        /// credential with read-and-write access, and a missing link counts as no permission.
        /// </summary>
        private bool CanCurrentUserMakeUpdateForCredential(int credentialId)
        {
            if (_authorizationService.CurrentOperator.HasSystemAdministratorScope)
            {
                return true;
            }
            OrganizationAccessCredential organizationCredential = _organizationCredentialsInDatasource.FirstOrDefault(p => p.AccessCredentialID == credentialId);
            bool canCurrentUserMakeUpdateForCredential = organizationCredential != null && organizationCredential.AccessLevel == AccessLevel.ReadAndWriteObjectsAssignedToOrganization;
            return canCurrentUserMakeUpdateForCredential;
        }

        /// <summary>
        /// Adds the row's factors to the stored template credential; the row is counted as imported
        /// even when no card box exists and nothing is written.
        /// </summary>
        private void UpdateCardBox(CredentialData credentialData)
        {
            var cardboxInDB = _credentialsInDatasource.FirstOrDefault(credential => credential.IsTemplate);  // Assume that only one cardbox can be in database.
            if (cardboxInDB != null)
            {
                // Passing true makes ImportFactors report per-factor progress for the card box.
                ImportFactors(credentialData, cardboxInDB.ID, true);
            }
            _isCredentialImported = true;
        }

        /// <summary>
        /// Wraps an update so that a failure on one row is reported and the loop goes on with the
        /// next row.
        /// </summary>
        private void TryUpdateCredential(CredentialData credentialData)
        {
            try
            {
                AccessCredential credentialInDB =
                    _credentialsInDatasource.FirstOrDefault(credential => credential.Name.Equals(credentialData.Name));

                // Execute only calls this after finding a match, so this lookup repeats that match
                // and returns quietly if it fails.
                if (credentialInDB == null)
                {
                    return;
                }

                // Sources that use directory service attributes may only change the disable state
                // and expiry time; other sources go through the full property mapping.
                if (_importSource.UseDirectoryServiceAttributes())
                {
                    UpdateCredentialWithDirectoryServiceAttributes(credentialData, credentialInDB);
                }
                else
                {
                    UpdateCredential(credentialData, credentialInDB);
                }
            }
            catch (ValidationException ve)
            {
                // Only the first validation message is reported, even when the result holds
                // several.
                string validationError = ve.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = ImportProcessLocalization.ValidationErrorText + ": {0}".FormatWith(validationError);
                LogAndNotifyError(errorMessage);
            }
            catch (Exception exception)
            {
                LogAndNotifyError(exception.Message);
            }
        }

        /// <summary>
        /// Changes the stored credential only for the attributes the source provides, and saves
        /// only when at least one value differs, so unchanged rows are neither written nor reported
        /// as imported.
        /// </summary>
        private void UpdateCredentialWithDirectoryServiceAttributes(CredentialData credentialData, AccessCredential credentialInDB)
        {
            // The clone keeps the values before the changes below, because the cached object
            // itself is modified and both versions go to Update.
            AccessCredential oldCredentialData = credentialInDB.Clone();

            bool isCredentialUpdated = false;

            // Both conditions are needed: an attribute the source does not supply is never copied,
            // even if the row's value differs.
            if (IsDirectoryServiceAttributeSupported(RacsAttributeName.UserDisabled) &&
                credentialInDB.Disable != credentialData.Disable)
            {
                credentialInDB.Disable = credentialData.Disable;
                isCredentialUpdated = true;
            }

            if (IsDirectoryServiceAttributeSupported(RacsAttributeName.AccountExpires) &&
                credentialInDB.ExpiryTime != credentialData.ExpiryTime)
            {
                credentialInDB.ExpiryTime = credentialData.ExpiryTime;
                isCredentialUpdated = true;
            }

            // Nothing changed, so no update call is made and the row is not marked imported.
            if (!isCredentialUpdated)
            {
                return;
            }

            _credentialService.Update(oldCredentialData, credentialInDB, true);
            _isCredentialImported = true;
        }

        /// <summary>
        /// The source's attribute list is fetched again on each call and searched for the
        /// attribute's code, compared as a byte.
        /// </summary>
        private bool IsDirectoryServiceAttributeSupported(RacsAttributeName attributeName)
        {
            IList<DirectoryServiceAttribute> directoryServiceAttributes = _importSource.GetDirectoryServiceAttributes();
            return directoryServiceAttributes.Any(attribute => attribute.RacsAttributeCode == (byte) attributeName);
        }

        /// <summary>
        /// Applies the supported properties to the stored credential, saves it, then imports
        /// factors and rights only for the property groups the source supports.
        /// </summary>
        private void UpdateCredential(CredentialData credentialData, AccessCredential credentialInDB) 
        {
            AccessCredential oldCredentialData = credentialInDB.Clone();

            // Only properties the source declares as supported are taken from the row; the others
            // keep the stored values.
            AccessCredential accessCredential = _credentialMapper.MapSupportedProperties(credentialInDB, credentialData, _importSource.GetCredentialSupportedProperties());
            // The stored identity is put back after mapping, so the update targets the same record
            // whatever the mapper produced for these fields.
            accessCredential.ID = credentialInDB.ID;
            accessCredential.GlobalID = credentialInDB.GlobalID;
            // Keeps the current owner unless the row names a user that is found and that the
            // operator may use.
            accessCredential.AccessUserGlobalID = TryGetAccessUserGlobalId(credentialData, credentialInDB.AccessUserGlobalID);

            _credentialService.Update(oldCredentialData, accessCredential, true);
            _isCredentialImported = true;

            // Factors are added after the credential is saved; existing factors are not removed,
            // and a factor whose value and type are already stored is reported as a duplicate.
            if(IsPropertySupported(CredentialDataProperty.Factors))
            {
                ImportFactors(credentialData, credentialInDB.ID, false);
            }

            // Rights are assigned only when the source supports them and the row lists at least
            // one, so an empty list leaves the current assignments alone.
            if (IsPropertySupported(CredentialDataProperty.AssignedRights) && 
                credentialData.AccessRightsList != null && 
                credentialData.AccessRightsList.Any())
            {
                TryAssignAccessRights(credentialData);
            }

            if (IsPropertySupported(CredentialDataProperty.AssignedRightsGroups) && 
                credentialData.AccessRightsGroupList != null && 
                credentialData.AccessRightsGroupList.Any())
            {
                TryAssignAccessRightsGroup(credentialData);
            }
        }

        /// <summary>
        /// A declared All counts as support for every property; for example, a source declaring
        /// only All makes Factors, UserName and AssignedRights all supported.
        /// </summary>
        private bool IsPropertySupported(CredentialDataProperty property)
        {
            return _importSource.GetCredentialSupportedProperties().Any(supportedProperty => 
                supportedProperty == CredentialDataProperty.All || 
                supportedProperty == property);
        }

        /// <summary>
        /// Builds a new credential from the row, applies the license limit, inserts it and then
        /// adds its factors and rights; any failure is reported and the loop continues with the
        /// next row.
        /// </summary>
        private void InsertCredential(CredentialData credentialData)
        {
            try
            {
                AccessCredential accessCredential;
                // With template values the new credential starts as a copy of the server template,
                // so properties the source does not supply take the template's values.
                if (_importSource.UseCredentialTemplateValuesForUnsupportedProperties())
                {
                    accessCredential = _credentialService.GetTemplate();
                    // Cleared so that the new credential is not stored as another template, which
                    // would also change which record UpdateCardBox finds.
                    accessCredential.IsTemplate = false;
                    accessCredential = _credentialMapper.MapSupportedProperties(accessCredential, credentialData, _importSource.GetCredentialSupportedProperties());
                }
                else
                {
                    // Without the template, every property comes from the row.
                    accessCredential = _credentialMapper.Map(credentialData);
                }

                // A new credential has no previous owner, so passing null leaves it unowned when
                // the user is missing or not permitted.
                accessCredential.AccessUserGlobalID = TryGetAccessUserGlobalId(credentialData, null);

                // An enabled row over the limit is saved disabled and reported; for example, with
                // a limit of 100 and 99 active, the first enabled insert raises the count to 100
                // and the next enabled one is stored with Disable = 1.
                if (credentialData.Disable == 0 && _activeCredentialsCount >= _credentialsCountLimit)
                {
                    accessCredential.Disable = 1;
                    LogAndNotifyError(ImportErrorMessagesLocalization.AccessCredentialInactivatedDueToLimit.FormatWith(credentialData.Name));
                }

                // The row counts as imported once the credential exists, even if later factor or
                // rights steps fail.
                var credentialId = _credentialService.Insert(accessCredential);
                _isCredentialImported = true;

                // The new ID is stored on the object and the object cached, so factor insertion
                // and the rights lookups by name below see this credential.
                accessCredential.ID = credentialId;
                _credentialsInDatasource.Add(accessCredential);
                // Only credentials actually stored enabled raise the active count used by the
                // limit check above.
                if (accessCredential.Disable == 0)
                {
                    _activeCredentialsCount++;
                }

                ImportFactors(credentialData, credentialId, false);

                // Unlike the update path, inserts assign rights and rights groups without checking
                // the source's supported properties.
                if (credentialData.AssignedRights.Any())
                {
                    TryAssignAccessRights(credentialData);
                }

                if (credentialData.AssignedRightsGroups.Any())
                {
                    TryAssignAccessRightsGroup(credentialData);
                }
            }
            catch (ValidationException ve)
            {
                string validationError = ve.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = ImportProcessLocalization.ValidationErrorText + ": {0}".FormatWith(validationError);
                LogAndNotifyError(errorMessage);
            }
            catch (Exception exception)
            {
                LogAndNotifyError(exception.Message);
            }
        }

        /// <summary>
        /// Returns the global ID of the user named in the row when it is found and the operator may
        /// use it, and otherwise returns the given old value.
        /// </summary>
        private int? TryGetAccessUserGlobalId(CredentialData credentialData, int? oldAccessUserGlobalId)
        {
            // When the source does not supply user names, the owner is never changed.
            if (IsPropertySupported(CredentialDataProperty.UserName))
            {
                ParentCredentialObject parentCredential = FindParentGlobalId(credentialData);

                // A named user that cannot be found is reported; non-administrators see a message
                // that also covers missing permission, because the organization lists may hide the
                // user.
                if (!credentialData.UserName.IsNullOrEmpty())
                {
                    if (!parentCredential.GlobalID.HasValue)
                    {
                        var userName = _authorizationService.CurrentOperator.HasSystemAdministratorScope
                            ? ImportErrorMessagesLocalization.AccessCredentialUserNotFound
                            : ImportErrorMessagesLocalization.AccessCredentialUserNotFoundOrNoPermissionToUpdate;
                        var errorMessage = userName.FormatWith(credentialData.Name, credentialData.UserName);
                        LogAndNotifyError(errorMessage);
                        return oldAccessUserGlobalId;
                    }
                }

                // Both IDs are needed: the object ID for the permission check and the global ID as
                // the value stored on the credential.
                if (parentCredential.GlobalID.HasValue && parentCredential.ID.HasValue)
                {
                    bool hasPermissionToObject = HasPermissionToObject(credentialData, parentCredential.ID.Value);
                    if (hasPermissionToObject)
                    {
                        return parentCredential.GlobalID.Value;
                    }
                }
            }

            // Reached when the user name is not supported, the user has no match, or permission is
            // refused; each of these keeps the previous owner.
            return oldAccessUserGlobalId;
        }

        /// <summary>
        /// Administrators pass; others are checked against the organization list for the row's user
        /// kind, and a row marked as none of person, group or asset is refused.
        /// </summary>
        private bool HasPermissionToObject(CredentialData credentialData, int objectId)
        {
            if (_authorizationService.CurrentOperator.HasSystemAdministratorScope)
            {
                return true;
            }

            if (credentialData.IsPerson)
            {
                return CheckPermissionToPerson(objectId, credentialData.UserName);
            }

            if (credentialData.IsGroup)
            {
                return CheckPermissionToGroup(objectId, credentialData.UserName);
            }

            if (credentialData.IsAsset)
            {
                return CheckPermissionToAsset(objectId, credentialData.UserName);
            }

            return false;
        }

        /// <summary>
        /// Allows the assignment only when the operator's organization has read-and-write access to
        /// the person; otherwise it reports the refusal with the ID and name and returns false.
        /// </summary>
        private bool CheckPermissionToPerson(int personID, string personName)
        {
            OrganizationAccessUserPerson organizationPerson = _organizationPersonsInDatasource.FirstOrDefault(op => op.AccessUserPersonID == personID);
            if (organizationPerson != null && organizationPerson.AccessLevel == AccessLevel.ReadAndWriteObjectsAssignedToOrganization)
            {
                return true;
            }
            else
            {
                var errorMessage = "{0}: [{1}] - {2}".FormatWith(
                    ImportErrorMessagesLocalization.AccessUserPersonNoPermissionToAssignCredential,
                    personID, personName);
                LogAndNotifyError(errorMessage);
            }
            return false;
        }

        /// <summary>
        /// Same rule as the person check, applied to the group organization list.
        /// </summary>
        private bool CheckPermissionToGroup(int groupID, string groupName)
        {
            OrganizationAccessUserGroup organizationGroup = _organizationGroupsInDatasource.FirstOrDefault(op => op.AccessUserGroupID == groupID);
            if (organizationGroup != null && organizationGroup.AccessLevel == AccessLevel.ReadAndWriteObjectsAssignedToOrganization)
            {
                return true;
            }
            else
            {
                var errorMessage = "{0}: [{1}] - {2}".FormatWith(
                    ImportErrorMessagesLocalization.AccessUserGroupNoPermissionToAssignCredential,
                    groupID, groupName);
                LogAndNotifyError(errorMessage);
            }
            return false;
        }

        /// <summary>
        /// Same rule as the person check, applied to the asset organization list.
        /// </summary>
        private bool CheckPermissionToAsset(int assetID, string assetName)
        {
            OrganizationAccessUserAsset organizationAsset = _organizationAssetsInDatasource.FirstOrDefault(op => op.AccessUserAssetID == assetID);
            if (organizationAsset != null && organizationAsset.AccessLevel == AccessLevel.ReadAndWriteObjectsAssignedToOrganization)
            {
                return true;
            }
            else
            {
                var errorMessage = "{0}: [{1}] - {2}".FormatWith(
                    ImportErrorMessagesLocalization.AccessUserAssetNoPermissionToAssignCredential,
                    assetID, assetName);
                LogAndNotifyError(errorMessage);
            }
            return false;
        }

        /// <summary>
        /// Finds the credential again by name in the cache, which holds both updated and newly
        /// inserted credentials, and handles each assigned right on it.
        /// </summary>
        private void TryAssignAccessRights(CredentialData credentialToImport)
        {
            AccessCredential existingCredential =
                    _credentialsInDatasource.FirstOrDefault(credential => credential.Name.Equals(credentialToImport.Name));

            if (existingCredential != null)
            {
                foreach (AssignedAccessRightsData assignedAccessRightsData in credentialToImport.AssignedRights)
                {
                    AssignAccessRightsOrUpdateAssignation(assignedAccessRightsData, existingCredential);
                }
            }
        }

        /// <summary>
        /// Adds the rights to the credential if they are not yet assigned, then brings their
        /// enabled state in line with the row; unknown rights names are reported rather than
        /// created.
        /// </summary>
        private void AssignAccessRightsOrUpdateAssignation(AssignedAccessRightsData assignedAccessRightsData, AccessCredential credentialInDatasource)
        {
            var accessRightsInDatasource = _accessRightsesInDatasource.FirstOrDefault(accessRights => accessRights.Name.Equals(assignedAccessRightsData.AccessRightsName));
            if (accessRightsInDatasource != null)
            {
                // if access rights arent already assigned to credential, assign it
                var assignedRightsInDatasource =
                    credentialInDatasource.AssignedRights.FirstOrDefault(assignedRights => assignedRights.AccessRightsName.Equals(assignedAccessRightsData.AccessRightsName));
                try
                {
                    if (assignedRightsInDatasource == null)
                    {
                        _credentialService.AssignAccessRights(credentialInDatasource, new[] { accessRightsInDatasource.ID }, false, _authorizationService.CurrentSessionToken);
                    }

                    // Called with the state found before the assignment, so a newly added
                    // assignment is treated as unknown and gets an explicit enable or disable
                    // call.
                    UpdateAssignedRightsEnable(assignedRightsInDatasource, assignedAccessRightsData, credentialInDatasource.ID, accessRightsInDatasource.ID);
                }
                catch (Exception exception)
                {
                    LogAndNotifyError(exception.Message);
                }
            }
            else
            {
                LogAndNotifyError(ImportErrorMessagesLocalization.AccessCredentialCannotAssignBecauseAccessRightsNotFound.FormatWith(assignedAccessRightsData.AccessRightsName, credentialInDatasource.Name));
            }
        }

        /// <summary>
        /// Sets the enabled state of an assignment only when it differs: null or enabled with a row
        /// value of false disables it; null or disabled with a row value of true enables it;
        /// matching states make no call.
        /// </summary>
        private void UpdateAssignedRightsEnable(AssignedAccessRights assignedRightsInDatasource, 
            AssignedAccessRightsData assignedAccessRightsData, int accessCredentialId, int accessRightsId)
        {
            // When there is no previous assignment, the first branch handles a row value of false
            // and returns, so the second branch handles only true.
            if (assignedRightsInDatasource == null || assignedRightsInDatasource.Enable)
            {
                if (assignedAccessRightsData.Enable == false)
                {
                    _credentialService.DisableAssignedAccessRights(accessCredentialId, accessRightsId);
                    return;
                }
            }

            if (assignedRightsInDatasource == null || assignedRightsInDatasource.Enable == false)
            {
                if (assignedAccessRightsData.Enable)
                {
                    _credentialService.EnableAssignedAccessRights(accessCredentialId, accessRightsId);
                }
            }
        }

        /// <summary>
        /// Finds the credential again by name in the cache and handles each assigned rights group
        /// on it.
        /// </summary>
        private void TryAssignAccessRightsGroup(CredentialData credentialToImport)
        {
            AccessCredential existingCredential =
                    _credentialsInDatasource.FirstOrDefault(credential => credential.Name.Equals(credentialToImport.Name));

            if (existingCredential != null)
            {
                foreach (AssignedAccessRightsGroupData assignedRightsGroupData in credentialToImport.AssignedRightsGroups)
                {
                    AssignAccessRightsGroupOrUpdateAssignation(assignedRightsGroupData, existingCredential);
                }
            }
        }

        /// <summary>
        /// Adds the rights group if it is not yet assigned, then brings its enabled state in line
        /// with the row; unknown group names are reported and skipped.
        /// </summary>
        private void AssignAccessRightsGroupOrUpdateAssignation(AssignedAccessRightsGroupData assignedRightsGroupData, AccessCredential credentialInDatasource)
        {
            var accessRightsGroupInDatasource = _accessRightsGroupsInDatasource.FirstOrDefault(group => group.Name.Equals(assignedRightsGroupData.AccessRightsGroupName));
            if (accessRightsGroupInDatasource != null)
            {
                try
                {
                    // if access rights group isnt already assigned to credential, assign it
                    var assignedAccessRightsGroupInDatasource =
                        credentialInDatasource.AssignedRightsGroups.FirstOrDefault(arg => arg.AccessRightsGroupName.Equals(assignedRightsGroupData.AccessRightsGroupName));
                    if (assignedAccessRightsGroupInDatasource == null)
                    {
                        _credentialService.AssignAccessRightsGroups(credentialInDatasource, new[] { accessRightsGroupInDatasource.ID }, false);
                    }

                    // As for single rights, the state read before assigning decides which enable
                    // or disable call is made.
                    UpdateAssignedRightsGroupEnable(assignedAccessRightsGroupInDatasource, assignedRightsGroupData, credentialInDatasource.ID, accessRightsGroupInDatasource.ID);
                }
                catch (Exception exception)
                {
                    LogAndNotifyError(exception.Message);
                }
            }
            else
            {
                LogAndNotifyError(ImportErrorMessagesLocalization.AccessCredentialCannotAssignBecauseAccessRightsGroupNotFound.FormatWith(assignedRightsGroupData.AccessRightsGroupName, credentialInDatasource.Name));
            }
        }

        /// <summary>
        /// Same decision table as UpdateAssignedRightsEnable, applied to rights group assignments.
        /// </summary>
        private void UpdateAssignedRightsGroupEnable(AssignedAccessRightsGroup assignedAccessRightsGroupInDatasource, 
            AssignedAccessRightsGroupData assignedRightsGroupData, int accessCredentialId, int accessRightsGroupId)
        {
            if (assignedAccessRightsGroupInDatasource == null || assignedAccessRightsGroupInDatasource.Enable)
            {
                if (assignedRightsGroupData.Enable == false)
                {
                    _credentialService.DisableAssignedAccessRightsGroup(accessCredentialId, accessRightsGroupId);
                    return;
                }
            }

            if(assignedAccessRightsGroupInDatasource == null || assignedAccessRightsGroupInDatasource.Enable == false)
            {
                if (assignedRightsGroupData.Enable)
                {
                    _credentialService.EnableAssignedAccessRightsGroup(accessCredentialId, accessRightsGroupId);
                }
            }
        }

        /// <summary>
        /// Uses integer division, so percentages round down; with 3 rows, the first row reports 1 *
        /// 100 / 3 = 33.
        /// </summary>
        private void NotifyProgress(int processedCredentials)
        {
            if (ProgressChanged != null)
            {
                int percentageProgress = processedCredentials * 100 / _credentialsToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(percentageProgress));
            }
        }

        /// <summary>
        /// Percentage of card box factors handled; for example, 2 of 8 factors reports 25.
        /// </summary>
        private void NotifyProgressCardbox(int processedFactors)
        {
            if (ProgressChanged != null)
            {
                int percentageProgress = processedFactors * 100 / _cardboxFactorsCount;
                ProgressChanged(new ImportProgressChangedEventArgs(percentageProgress));
            }
        }

        private void NotifyError(string errorText)
        {
            if (Error != null)
            {
                Error(new ImportMessageEventArgs(errorText));
            }
        }

        private void NotifyInfo(string infoText)
        {
            if (Info != null)
            {
                Info(new ImportMessageEventArgs(infoText));
            }
        }

        /// <summary>
        /// Every error is written to the NLog logger and also raised to subscribers of the Error
        /// event.
        /// </summary>
        private void LogAndNotifyError(string errorText)
        {
            _logger.Error(errorText);
            NotifyError(errorText);
        }

        /// <summary>
        /// Searches the parent list that matches the row's kind by exact name; group is checked
        /// first, then person, then asset, and any miss returns the empty value.
        /// </summary>
        private ParentCredentialObject FindParentGlobalId(CredentialData credentialData)
        {
            if (credentialData.IsGroup)
            {
                AccessUserGroup group = _groupsInDatasource.FirstOrDefault(g => g.Name.Equals(credentialData.UserName));

                if (group != null)
                {
                    return new ParentCredentialObject(group.ID, group.GlobalID);
                }

                // A default-constructed value has both IDs null, which callers read as "not
                // found".
                return new ParentCredentialObject();
            }

            if (credentialData.IsPerson)
            {
                AccessUserPerson person = _personsInDatasource.FirstOrDefault(p => p.Name.Equals(credentialData.UserName));

                if (person != null)
                {
                    return new ParentCredentialObject(person.ID, person.GlobalID);
                }

                // A person name with no match among persons is looked up among visitors, so both
                // can own a credential.
                AccessUserVisitor visitor = _visitorsInDatasource.FirstOrDefault(v => v.Name.Equals(credentialData.UserName));

                if (visitor != null)
                {
                    return new ParentCredentialObject(visitor.ID, visitor.GlobalID);
                }

                return new ParentCredentialObject();
            }

            if (credentialData.IsAsset)
            {
                AccessUserAsset asset = _assetsInDatasource.FirstOrDefault(a => a.Name.Equals(credentialData.UserName));

                if (asset != null)
                {
                    return new ParentCredentialObject(asset.ID, asset.GlobalID);
                }

                return new ParentCredentialObject();
            }

            return new ParentCredentialObject();
        }

        /// <summary>
        /// Adds each valid factor of the row to the given credential; each factor is isolated, so
        /// one bad factor is reported and the others are still tried.
        /// </summary>
        private void ImportFactors(CredentialData credentialData, int credentialId, bool isCardbox)
        {
            int factorImport = 0;
            List<FactorData> factorsToImport = credentialData.Factors;

            // Only card box imports count factors for progress; other credentials report progress
            // per row in Execute instead.
            if (isCardbox)
            {
                _cardboxFactorsCount = factorsToImport.Count;
            }

            foreach (FactorData factorToImport in factorsToImport)
            {
                // A factor marked incorrect by the source is reported with the credential name,
                // factor name and value, followed by the reason, and is not inserted.
                if (!factorToImport.IsCorrect)
                {
                    var errorMessage = "{0}: [{2} -> {3} = {4}] {1} ".FormatWith(
                        ImportProcessLocalization.ValidationErrorText, factorToImport.ValidMessage,
                        credentialData.Name, factorToImport.Name, factorToImport.Value);
                    _logger.Error(errorMessage);
                    NotifyError(errorMessage);
                }
                else
                {
                    try
                    {
                        // A non-zero type ID that resolved to no name means the ID matched no
                        // stored type, so the factor is refused with that ID in the message.
                        if (factorToImport.FactorTypeID != default && 
                            factorToImport.FactorTypeName.IsNullOrEmpty())
                        {
                            throw new Exception(ImportExceptionMessagesLocalization.AccessCredentialFactorTypeNotFound.
                                FormatWith(credentialData.Name, factorToImport.FactorTypeID));
                        }

                        // A factor counts as existing when a stored factor has the same value and
                        // the same type name; the same value under another type is allowed.
                        if (FactorAlreadyExist(factorToImport))
                        {
                            throw new Exception(ImportExceptionMessagesLocalization.AccessCredentialFactorWithValueAlreadyExists.
                                FormatWith(credentialData.Name));
                        }

                        InsertFactor(factorToImport, credentialId);
                    }
                    catch (ValidationException ve)
                    {
                        string validationError = ve.ValidationResult.ValidationInformations.First().Message;
                        var errorMessage = ImportProcessLocalization.ValidationErrorText + ": {0}".FormatWith(validationError);
                        _logger.Error(errorMessage);
                        NotifyError(errorMessage);
                    }
                    catch (Exception exception)
                    {
                        _logger.Error(exception.Message);
                        NotifyError(exception.Message);
                    }
                }

                // Card box progress advances for every factor, whether it was inserted, refused or
                // failed.
                if (isCardbox)
                {
                    NotifyProgressCardbox(++factorImport);
                }
            }
        }

        /// <summary>
        /// Asks the server for all factors on each call and compares value and type name against
        /// each.
        /// </summary>
        private bool FactorAlreadyExist(FactorData factorToImport)
        {
            return FactorsInDatasource.Any(factor => factor.Value == factorToImport.Value &&
                factor.FactorTypeName.Equals(factorToImport.FactorTypeName));
        }

        /// <summary>
        /// Maps the row factor, attaches it to the credential and names it; it is inserted only
        /// when its type name matches a stored factor type, and otherwise nothing is written.
        /// </summary>
        private void InsertFactor(FactorData factorToImport, int credentialId)
        {
            CredentialAuthenticationFactor factorToInsert = _factorMapper.Map(factorToImport);
            factorToInsert.AccessCredentialID = credentialId;
            // Set before the type lookup so the inserted factor has a name even when the row gave
            // none.
            factorToInsert.Name = DetermineFactorName(factorToImport);
            CredentialAuthenticationFactorType factorType = FindFactorType(factorToImport.FactorTypeName);
            if (factorType != null)
            {
                factorToInsert.FactorType = factorType;
                factorToInsert.FactorTypeID = factorType.ID;
                var insertedFactorId = _credentialService.InsertAuthenticationFactor(credentialId, factorToInsert, true);
                // The new ID is written back onto the mapped object after the insert.
                factorToInsert.ID = insertedFactorId;
            }
        }

        /// <summary>
        /// Uses the row's factor name when present; otherwise builds a default name from the
        /// highest factor identity plus one, for example 42 when the highest is 41.
        /// </summary>
        private string DetermineFactorName(FactorData factorToImport)
        {
            if (!factorToImport.Name.IsNullOrEmpty())
            {
                return factorToImport.Name;
            }

            // The server is asked on each call, so identities taken by factors inserted earlier in
            // the run are counted.
            var maxFactorId = _credentialService.GetMaxAuthenticationFactorIdentity();
            return SystemObjectNames.CreateDefaultName(ModuleObjectType.RacsAuthenticationFactor, maxFactorId + 1, string.Empty);
        }

        /// <summary>
        /// Returns the first stored type whose name matches exactly, or null for an empty name,
        /// which makes InsertFactor skip the factor.
        /// </summary>
        private CredentialAuthenticationFactorType FindFactorType(string factorTypeName)
        {
            return factorTypeName.IsNullOrEmpty() ? null : _factorTypesInDatasource.FirstOrDefault(type => type.Name.Equals(factorTypeName));
        }
    }
}
