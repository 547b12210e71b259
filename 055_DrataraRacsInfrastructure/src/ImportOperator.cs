/*
 * Imports operators from an IRacsImportSource and sets their role assignments. Execute logs an
 * activity entry and caches the stored operators and roles. It caches organizations only when the
 * license is not standard, because only organization-scoped operators need them and those are
 * rejected under a standard license. Each source operator is then routed by name to Update or
 * Insert; both map the data, resolve the organization for organization scope, save, and then add
 * roles. A failure on one operator or one role name is logged and raised through Error without
 * stopping the run. Progress is reported after each operator.
 */
namespace Dratara.Racs.Infrastructure
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using Dratara.Application.Services.AuthorizationService;
    using Domain.MainModule.Dto;
    using Dratara.Domain.Security.Entities;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Import;
    using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
    using Infrastructure.Data.Import;
    using Dratara.Infrastructure.Data.Import;
    using Dratara.Infrastructure.Data.Validation;
    using Racs.Infrastructure.Import.Localization;
    using Dratara.Infrastructure.Data.Import.Import.Localization;
    using Dratara.Infrastructure.Licensing;
    using Dratara.Infrastructure.Licensing.Validation;
    using Racs.Infrastructure.Import.Source;

    /// <summary>
    /// Import command for operators that holds per-run caches of operators, roles and
    /// organizations, all filled by Execute.
    /// </summary>
    public class ImportOperator : IImportCommand
    {
        #region Logger
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        #endregion

        #region Events
        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;
        #endregion

        #region Fields
        private readonly IRacsImportSource _importSource;
        private int _dataToImportCount;
        /// <summary>
        /// Snapshot of stored operators taken at the start of Execute. Update finds existing
        /// records here, and UpdateAdmin edits one of these instances in place.
        /// </summary>
        private IList<Operator> _objectsInDatasource;
        /// <summary>
        /// Left unset under a standard license. FindOrganizationId reads it only on paths that
        /// first reject the standard license.
        /// </summary>
        private IList<Organization> _organizations;
        private IList<Role> _roles;

        private readonly IOperatorProxyService _objectService;
        private readonly IOperatorMapper _objectMapper;
        private readonly IOrganizationProxyService _organizationService;
        private readonly IRoleProxyService _roleService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        /// <summary>
        /// Queried on every IsStandardLicense call, which happens per organization-scoped operator
        /// as well as once at the start.
        /// </summary>
        private readonly ILicenseValidator _licenseValidator;
        #endregion

        #region IImportCommand Members
        public ImportObjectType ImportObjectType
        {
            get
            {
                return ImportObjectTypes.Operator;
            }
        }
        #endregion

        /// <summary>
        /// Only the operator service is null-checked. The other services, including the license
        /// validator, are used without a check, and a source that is not an IRacsImportSource
        /// leaves the field null.
        /// </summary>
        public ImportOperator(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectService = serverProxy.GetService<IOperatorProxyService>();
            _objectMapper = serverProxy.GetService<IOperatorMapper>();
            _organizationService = serverProxy.GetService<IOrganizationProxyService>();
            _roleService = serverProxy.GetService<IRoleProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            _licenseValidator = serverProxy.GetService<ILicenseValidator>();
            
            if (_objectService == null)
            {
                throw new ArgumentNullException("OperatorService");
            }

            _importSource = importSource as IRacsImportSource;
        }

        #region Methods

        public void Execute(CancellationToken cancellationToken)
        {
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104, 3, null);

            _objectsInDatasource = _objectService.GetAllListItems();
            _roles = _roleService.GetAllListItems();

            // Organizations are loaded only under a non-standard license, which is the case where
            // the organization-scope branches can reach FindOrganizationId.
            if (!IsStandardLicense())
            {
                _organizations = _organizationService.GetAllListItems();
            }

            var operators = _importSource.GetOperators();

            _dataToImportCount = operators.Count;

            var processedEntities = 0;
            foreach (var operatorDataToImport in operators)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    // Stops before the next operator, and operators already written keep their
                    // roles.
                    return;
                }

                if (AlreadyExist(operatorDataToImport.Name))
                {
                    Update(operatorDataToImport);
                }
                else
                {
                    Insert(operatorDataToImport);
                }


                // Pre-increment means the last operator reports 100 percent, for example 4 of 4
                // gives 100.
                NotifyProgress(++processedEntities);
            }
        }

        private bool AlreadyExist(string name)
        {
            // Ordinal, case-sensitive match, so an operator whose name differs only in case is
            // inserted as a new record.
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        private void Update(OperatorData operatorData)
        {
            try
            {
                // A built-in operator does not go through the mapper at all. Only the stored
                // "Admin" login gets the source password data, and no roles are assigned.
                if (operatorData.IsInBuild)
                {
                    UpdateAdmin(operatorData);
                }
                else
                {
                    var currentOperator = _objectsInDatasource.FirstOrDefault(o => o.Name == operatorData.Name);
                    if (currentOperator != null)
                    {
                        //for the getting of current value.
                        var currentOperatorClone = currentOperator.Clone();

                        // The clone keeps the pre-update values for the service call, while
                        // newEntity carries the mapped source values under the stored ID.
                        var newEntity = _objectMapper.Map(operatorData);
                        newEntity.ID = currentOperator.ID;

                        if (operatorData.Scope == (int)Scope.Organization)
                        {
                            if (IsStandardLicense())
                            {
                                // Under a standard license an organization-scoped operator is
                                // refused. The generic catch below reports this message, and the
                                // existing record is left unchanged.
                                throw new Exception(ImportExceptionMessagesLocalization.OperatorWithSpecifiedScopeImportedWithStandardLicense.FormatWith(operatorData.Name));
                            }
                            newEntity.ScopeIdentity = FindOrganizationId(operatorData.OrganizationName);
                        }

                        _objectService.Update(currentOperatorClone, newEntity, true);
                        // Runs only after the update succeeds and uses newEntity, whose ID was
                        // copied from the stored operator. Roles are only added, and none are
                        // removed.
                        AssignToRolesForUpdateOperation(newEntity, operatorData.Roles);
                    }
                }
            }
            catch (ValidationException ex)
            {
                // Only the first validation message is shown, prefixed with the localized
                // validation label.
                var validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);

                _logger.Error(errorMessage);

                NotifyError(errorMessage);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);

                NotifyError(ex.Message);
            }
        }

        private void Insert(OperatorData inputData)
        {
            try
            {
                var newEntity = _objectMapper.Map(inputData);

                // The same license rule as Update: organization scope needs a non-standard
                // license, and the check runs before the organization is resolved or inserted.
                if (inputData.Scope == (int) Scope.Organization)
                {
                    if (IsStandardLicense())
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.OperatorWithSpecifiedScopeImportedWithStandardLicense.FormatWith(inputData.Name));
                    }
                    newEntity.ScopeIdentity = FindOrganizationId(inputData.OrganizationName);
                }

                var id = _objectService.Insert(newEntity);
                // The stored operator is re-read by its new ID so role assignment works with the
                // persisted record. If role assignment later reports errors, the operator stays
                // inserted.
                var insertedEntity = _objectService.GetById(id);

                AssignToRolesForInsertOperation(insertedEntity, inputData.Roles);
            }
            catch (ValidationException ex)
            {
                var validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);

                _logger.Error(errorMessage);

                NotifyError(errorMessage);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);

                NotifyError(ex.Message);
            }
        }

        private int FindOrganizationId(string name)
        {
            // Organizations are matched by exact ordinal name.
            var organization = _organizations.FirstOrDefault(o => o.Name == name);
            if (organization != null)
            {
                return organization.ID;
            }

            // A missing organization is created with an empty second argument and its new ID is
            // returned. It is not added to _organizations, so a later operator naming it leads to
            // another Insert call.
            var organizationToInsert = Organization.CreateNew(name, string.Empty);
            return _organizationService.Insert(organizationToInsert);
        }

        private void UpdateAdmin(OperatorData operatorData)
        {
            // Picks the cached operator whose Login is exactly "Admin", regardless of the source
            // operator's name.
            var admin = _objectsInDatasource.FirstOrDefault(op => op.Login == "Admin");
            // The clone is taken before the edits below, so the service receives the old values
            // next to the changed cached instance.
            var oldEntity = admin.Clone();
            
            // Only authentication mode, password and salt are copied; every other field of the
            // stored record is kept.
            admin.ActiveAuthenticationMode = operatorData.ActiveAuthenticationMode;
            admin.Password = operatorData.Password;
            admin.Salt = operatorData.Salt;

            _objectService.Update(oldEntity, admin, true);
        }

        private void AssignToRolesForInsertOperation(Operator op, IList<string> roleNames)
        {
            IList<int> roleIds = new List<int>();

            // Each role name is resolved on its own, so an unknown name only reports an error
            // while the other names still get assigned.
            foreach (var roleName in roleNames)
            {
                try
                {
                    var role = _roles.FirstOrDefault(r => r.Name == roleName);
                    if (role != null)
                    {
                        roleIds.Add(role.ID);
                    }
                    else
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.RoleNotFoundForOperator.FormatWith(roleName, op.Name));
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex.Message);

                    NotifyError(ex.Message);
                }
            }

            // AssignToRoles is called at most once, and only when at least one role resolved; an
            // empty or all-unknown list makes no service call.
            if (roleIds.Count > 0)
            {
                _objectService.AssignToRoles(op.ID, roleIds.ToArray());
            }
        }

        private void AssignToRolesForUpdateOperation(Operator op, IList<string> roleNames)
        {
            // Assigned roles are read from the service rather than the cache, so the result
            // reflects the operator's state after the update just saved.
            var assignedRoles = _objectService.GetRoles(op.ID);
            IList<int> roleIds = new List<int>();

            foreach (var roleName in roleNames)
            {
                try
                {
                    var role = _roles.FirstOrDefault(r => r.Name == roleName);
                    if (role != null)
                    {
                        // Roles the operator already has are skipped. For example, with assigned
                        // {2} and source roles resolving to {2, 5}, only 5 is sent.
                        if (!assignedRoles.Any(alreadyAssignedRole => alreadyAssignedRole.ID == role.ID))
                        {
                            roleIds.Add(role.ID);
                        }
                    }
                    else
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.RoleNotFoundForOperator.FormatWith(roleName, op.Name));
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex.Message);

                    NotifyError(ex.Message);
                }
            }

            if (roleIds.Count > 0)
            {
                _objectService.AssignToRoles(op.ID, roleIds.ToArray());
            }
        }

        private bool IsStandardLicense()
        {
            // A standard license disables organization-scoped operators; every other license type
            // allows them.
            return _licenseValidator.GetLicenseType() == LicenseType.StandardLicense;
        }

        #region Notifiers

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
                // Integer percentage, reached only inside the loop where the count is at least 1;
                // 3 operators give 33, 66, 100.
                var percentProgress = processedEntities * 100 / _dataToImportCount;

                ProgressChanged(new ImportProgressChangedEventArgs(percentProgress));
            }
        }

        #endregion


        #endregion
    }
}
