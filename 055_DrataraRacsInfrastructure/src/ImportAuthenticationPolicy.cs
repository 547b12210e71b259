/*
 * Imports authentication policies from an import source into the server through proxy services, in
 * two passes. The first pass inserts each source policy or updates the server one with the same
 * name, then assigns its factor-type entries in Index order. The second pass reloads the server
 * list and links each policy to its alternative policy by name, because an alternative may only
 * exist after the first pass has created it. Progress covers both passes, failures are logged and
 * raised through the Error event without stopping the import, and cancellation is checked before
 * each item.
 */
using System;
using System.Linq;
using System.Threading;
using Dratara.Application.Commands.Licensing.Validation;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using NLog;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Import.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using System.Collections.Generic;
using Dratara.Infrastructure.Data;

namespace Dratara.Racs.Infrastructure
{
    public class ImportAuthenticationPolicy : IImportCommand
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Twice the number of source policies, since every policy is visited once in each pass;
        /// NotifyProgress uses it as the divisor for percentages.
        /// </summary>
        private int _dataToImportCount;
        /// <summary>
        /// Server-side policies used for name matching; refreshed between the passes so policies
        /// inserted in the first pass can be found with their IDs.
        /// </summary>
        private IList<AuthenticationPolicy> _objectsInDatasource;
        /// <summary>
        /// Factor types loaded once per Execute and looked up by exact name when building policy
        /// entries.
        /// </summary>
        private IList<CredentialAuthenticationFactorType> _credentialAuthenticationFactorTypes;
        private readonly IAuthenticationPolicyProxyService _authenticationPolicyService;
        private readonly IAuthenticationPolicyMapper _objectMapper;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        private readonly ICredentialAuthenticationFactorTypeProxyService _factorTypeService;

        /// <summary>
        /// Resolves every service from the proxy, but only the proxy and the authentication policy
        /// service are null-checked. importSource is cast with as, so Execute needs an
        /// IRacsImportSource to read policies from.
        /// </summary>
        public ImportAuthenticationPolicy(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
                throw new ArgumentNullException(@"serverProxy");
            _authenticationPolicyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();
            _objectMapper = serverProxy.GetService<IAuthenticationPolicyMapper>();
            _factorTypeService = serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();

            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            
            if (_authenticationPolicyService == null)
                throw new ArgumentNullException("authenticationPolicyService");
            _importSource = importSource as IRacsImportSource;
        }

        public void Execute(CancellationToken cancellationToken)
        {
            // Records the import as operator activity under the current session before anything is
            // read or written.
            _operatorActivityLogger.Log(
                _authorizationService.CurrentSessionToken,
                (short)DbOperatorActivityModuleNumber.DoorsignalInstructionsSetup,
                (short)DbOperatorActivityActionNumber.AccessConfiguration,
                null, "", "", "");

            _objectsInDatasource = _authenticationPolicyService.GetAllWithPolicies(false);
            _credentialAuthenticationFactorTypes = _factorTypeService.GetAllListItems();
            var objectsToImport = _importSource.GetAuthenticationPolicies();

            // With 5 source policies this gives 10, so finishing the first pass reports 5 * 100 /
            // 10 = 50 and finishing the second reports 100.
            _dataToImportCount = objectsToImport.Count * 2;
            var processedCount = 0;

            foreach (var policy in objectsToImport)
            {
                // Returning here also skips the second pass, so policies handled so far get no
                // alternative link.
                if (cancellationToken.IsCancellationRequested)
                    return;

                // The cached list is not refreshed inside this loop, so a name that appears twice
                // in the source and is missing on the server takes the Insert path both times.
                if (AlreadyExist(policy.Name))
                    Update(policy);
                else
                    Insert(policy);

                NotifyProgress( ++processedCount );
            }
            // Reloaded so the second pass sees IDs for policies inserted above and the state left
            // by the updates.
            _objectsInDatasource = _authenticationPolicyService.GetAllWithPolicies(false);

            foreach (var policy in objectsToImport)
            {
                if (cancellationToken.IsCancellationRequested)
                    return;

                UpdateAlternativeAuthenticationPolicy(policy);
                NotifyProgress(++processedCount);
            }
        }

        private bool AlreadyExist(string name)
        {
            // Exact, case-sensitive comparison with the server names.
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }


        /// <summary>
        /// Maps the source data onto the existing server policy's ID and passes the service a clone
        /// of the old state along with the new entity. Factor entries are then only added; existing
        /// entries are neither removed nor reindexed.
        /// </summary>
        private void Update(AuthenticationPolicyData authenticationPolicyData)
        {
            try
            {
                var authenticationPolicyInDatasource = _objectsInDatasource.FirstOrDefault(authenticationPolicy => authenticationPolicy.Name.Equals(authenticationPolicyData.Name));
                if (authenticationPolicyInDatasource != null)
                {
                    var authenticationPolicyInDatasourceClone = authenticationPolicyInDatasource.Clone();
                    var mappedEntity = _objectMapper.Map(authenticationPolicyData);
                    mappedEntity.ID = authenticationPolicyInDatasource.ID;
                    _authenticationPolicyService.Update(authenticationPolicyInDatasourceClone, mappedEntity, true);
                    // Entries are assigned in ascending Index order, whatever their order in the
                    // source list.
                    foreach (var policyData in authenticationPolicyData.PoliciesList.OrderBy(policy => policy.Index))
                    {
                        try
                        {
                            // An unknown factor type name leaves FactorTypeID null, and the entry
                            // is still built and may be assigned with no factor type.
                            var factorType = _credentialAuthenticationFactorTypes.FirstOrDefault(x => x.Name == policyData.FactorTypeName);
                            int? factorTypeID = null;
                            if (factorType != null) factorTypeID = factorType.ID;
                            var policy = new Policy
                            {
                                AuthenticationPolicyID = authenticationPolicyInDatasource.ID,
                                FactorTypeID = factorTypeID,
                                Index = policyData.Index
                            };
                            // Matches on factor type only, not Index, so an existing entry with
                            // the same factor type at another index counts as present and nothing
                            // is assigned; a null factorTypeID matches an existing entry with no
                            // factor type.
                            var existingPolicy =
                                authenticationPolicyInDatasource.Policies.FirstOrDefault(
                                    x =>
                                        x.AuthenticationPolicyID == authenticationPolicyInDatasource.ID &&
                                        x.FactorTypeID == factorTypeID);
                            if (existingPolicy == null)
                                _authenticationPolicyService.AssignPolicy(authenticationPolicyInDatasource.ID, policy);
                        }
                        catch (ValidationException ex)
                        {
                            // Only the first validation message is reported, prefixed with the
                            // localized validation error text.
                            var validationMessage = ex.ValidationResult.ValidationInformations.First().Message;
                            var validationErrorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText,
                                validationMessage);
                            _logger.Error(validationErrorMessage);
                            NotifyError(validationErrorMessage);
                        }
                        catch (Exception exc)
                        {
                            // A failure on one factor entry is reported and the loop continues
                            // with the next entry.
                            _logger.Error(exc.Message);
                            NotifyError(exc.Message);
                        }
                    }
                }
            }
            catch (ValidationException ex)
            {
                // Failures of the policy update itself end work on this policy only; Execute moves
                // on to the next one.
                var validationMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var validationErrorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText,
                    validationMessage);
                _logger.Error(validationErrorMessage);
                NotifyError(validationErrorMessage);
            }
            catch (Exception exc)
            {
                _logger.Error(exc.Message);
                NotifyError(exc.Message);
            }
        }

        /// <summary>
        /// Maps and inserts a new policy, then uses the ID returned by Insert to assign every
        /// factor entry, without the duplicate check done in Update.
        /// </summary>
        private void Insert(AuthenticationPolicyData authenticationPolicyData)
        {
            try
            {
                var authenticationPolicy = _objectMapper.Map(authenticationPolicyData);
                var authenticationPolicyID = _authenticationPolicyService.Insert(authenticationPolicy);
                foreach (var policyData in authenticationPolicyData.PoliciesList.OrderBy(policy => policy.Index))
                {
                    try
                    {
                        var factorType = _credentialAuthenticationFactorTypes.FirstOrDefault(x => x.Name == policyData.FactorTypeName);
                        int? factorTypeID = null;
                        if (factorType != null) factorTypeID = factorType.ID;
                        _authenticationPolicyService.AssignPolicy(authenticationPolicyID, new Policy {AuthenticationPolicyID = authenticationPolicyID, FactorTypeID = factorTypeID, Index = policyData.Index});
                    }
                    catch (ValidationException ex)
                    {
                        // Same reporting as in Update: the entry is skipped and the remaining
                        // entries are still assigned.
                        var validationMessage = ex.ValidationResult.ValidationInformations.First().Message;
                        var validationErrorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText,
                            validationMessage);
                        _logger.Error(validationErrorMessage);
                        NotifyError(validationErrorMessage);
                    }
                    catch (Exception exc)
                    {
                        _logger.Error(exc.Message);
                        NotifyError(exc.Message);
                    }
                }
            }
            catch (ValidationException ex)
            {
                // If the insert itself fails, none of its factor entries are assigned.
                var validationMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var validationErrorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText,
                    validationMessage);
                _logger.Error(validationErrorMessage);
                NotifyError(validationErrorMessage);
            }
            catch (Exception exc)
            {
                _logger.Error(exc.Message);
                NotifyError(exc.Message);
            }
        }

        /// <summary>
        /// Second-pass step: sets the alternative policy ID only when a name is given and both the
        /// alternative and this policy are found in the reloaded list; a missing alternative is
        /// skipped silently. The cached entity is changed after cloning, so the clone carries the
        /// old state into Update.
        /// </summary>
        private void UpdateAlternativeAuthenticationPolicy(AuthenticationPolicyData authenticationPolicyData)
        {
            try
            {
                if (!string.IsNullOrEmpty(authenticationPolicyData.AlternativeAuthenticationPolicyName))
                {
                    var alternativeAuthenticationPolicyInDatasource = _objectsInDatasource
                        .FirstOrDefault(authenticationPolicy => authenticationPolicy.Name ==
                                                                authenticationPolicyData.AlternativeAuthenticationPolicyName);

                    if (alternativeAuthenticationPolicyInDatasource != null)
                    {
                        var authenticationPolicyInDatasource = _objectsInDatasource
                            .FirstOrDefault(authenticationPolicy => authenticationPolicy.Name ==
                                                                    authenticationPolicyData.Name);
                        if (authenticationPolicyInDatasource != null)
                        {
                            var authenticationPolicyInDatasourceClone = authenticationPolicyInDatasource.Clone();
                            authenticationPolicyInDatasource.AlternativeAuthenticationPolicyId = alternativeAuthenticationPolicyInDatasource.ID;

                            _authenticationPolicyService.Update(authenticationPolicyInDatasourceClone, authenticationPolicyInDatasource, true);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Every exception here, validation ones included, is reported by its plain
                // message.
                _logger.Error(exc.Message);
                NotifyError(exc.Message);
            }
        }

        /// <summary>
        /// Raises Error only when a handler is attached; otherwise the message only reaches the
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
                // Integer division truncates: 3 of 7 processed gives 300 / 7 = 42. The divisor
                // cannot be zero here, because with no source policies neither loop calls this
                // method.
                var percents = processedEntities * 100 / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(percents));
            }
        }

        /// <summary>
        /// Tells the import framework which kind of object this command imports.
        /// </summary>
        public ImportObjectType ImportObjectType => ImportObjectTypes.AuthenticationPolicy;
        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;
    }
}
