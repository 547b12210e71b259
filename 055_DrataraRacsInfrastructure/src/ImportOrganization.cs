/*
 * Imports organizations from an IRacsImportSource and brings over the objects assigned to each one
 * through an OrganizationAssignedObjectsImporter. The constructor creates that helper only when
 * the source already lists organizations, and passes it this class's NotifyError and logger so the
 * helper's errors surface through the same Error event. Execute logs an activity entry and caches
 * the stored organizations. It processes the source list only when it is non-empty, updating
 * organizations whose names match and inserting the others. After each save it hands the
 * organization's ID to the helper to fill assigned objects. Per-item failures are logged and
 * reported without stopping the run.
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
    using Application.Services.Data;
    using Import;
    using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
    using Infrastructure.Data.Import;
    using Dratara.Infrastructure.Data.Import;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Infrastructure.Data.Import.Import.Localization;
    using Racs.Infrastructure.Import.Import.HelperImporters;
    using Racs.Infrastructure.Import.Source;

    /// <summary>
    /// Import command for organizations; besides the organization record itself it delegates
    /// assigned-object handling to the helper built in the constructor.
    /// </summary>
    public class ImportOrganization : IImportCommand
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
        /// Snapshot taken once per Execute; organizations inserted during the run are not added, so
        /// a repeated new name is inserted again.
        /// </summary>
        private IList<Organization> _objectsInDatasource;

        private readonly IRacsOrganizationsService _objectService;
        private readonly IOrganizationMapper _objectMapper;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        /// <summary>
        /// Null unless the source had organizations at construction time, and used only from Update
        /// and Insert, which run only when the list is non-empty.
        /// </summary>
        private readonly OrganizationAssignedObjectsImporter _organizationAssignedObjectsImporter;
        #endregion

        #region IImportCommand Members
        public ImportObjectType ImportObjectType
        {
            get
            {
                return ImportObjectTypes.Organization;
            }
        }
        #endregion

        public ImportOrganization(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _importSource = importSource as IRacsImportSource;
            _objectService = serverProxy.GetService<IRacsOrganizationsService>();
            _objectMapper = serverProxy.GetService<IOrganizationMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            // Reads the organization list once here just to decide whether the helper is needed.
            // The helper is given the current operator's ID from the authorization service.
            if (_importSource != null && _importSource.GetOrganizations().Count > 0)
            {
                _organizationAssignedObjectsImporter = new OrganizationAssignedObjectsImporter(NotifyError, _logger, _objectService, serverProxy, _authorizationService.CurrentOperator.ID);
            }

            // The service check runs after the helper has already received _objectService, so a
            // null service reaches the helper's constructor before this throw.
            if (_objectService == null)
            {
                throw new ArgumentNullException("OrganizationService");
            }

        }

        #region Methods

        public void Execute(CancellationToken cancellationToken)
        {
            // The activity entry is logged even when the source turns out to have no
            // organizations.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104, 2, null);
            
            _objectsInDatasource = _objectService.GetAllListItems();

            var organizations = _importSource.GetOrganizations();

            _dataToImportCount = organizations.Count;
            // An empty list returns without any progress event, and it also keeps NotifyProgress
            // from dividing by zero.
            if (_dataToImportCount > 0)
            {
                var processedEntities = 0;
                foreach (var organization in organizations)
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        // Stops before the next organization, and the earlier ones keep their
                        // assigned objects.
                        return;
                    }

                    if (AlreadyExist(organization.Name))
                    {
                        Update(organization);
                    }
                    else
                    {
                        Insert(organization);
                    }

                    NotifyProgress(++processedEntities);
                }
            }
        }

        private bool AlreadyExist(string name)
        {
            // Ordinal, case-sensitive name match, the same rule Update uses to find the stored
            // record.
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        private void Update(OrganizationData organizationData)
        {
            try
            {
                var currentOrganization = _objectsInDatasource.FirstOrDefault(o => o.Name == organizationData.Name);
                if (currentOrganization != null)
                {
                    //for the getting of current value.
                    var currentOrganizationClone = currentOrganization.Clone();

                    var newEntity = _objectMapper.Map(organizationData);
                    newEntity.ID = currentOrganization.ID;

                    _objectService.Update(currentOrganizationClone, newEntity, true);

                    // Assigned objects are filled only after the organization update succeeds,
                    // keyed by the stored ID; a failure inside the helper is caught below and
                    // reported.
                    _organizationAssignedObjectsImporter.FillAssignedObjectsForUpdateOperation(organizationData, currentOrganization.ID);
                }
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

        private void Insert(OrganizationData inputData)
        {
            try
            {
                var newEntity = _objectMapper.Map(inputData);
                // Insert returns the new key, which the helper needs because the mapped entity has
                // no ID yet.
                var id = _objectService.Insert(newEntity);

                // If this step throws, the organization stays inserted and only the error is
                // reported.
                _organizationAssignedObjectsImporter.FillAssignedObjectsForInsertOperation(inputData, id);
            }
            catch (ValidationException ex)
            {
                // Only the first validation message is reported, prefixed with the localized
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

        #region Notifiers

        private void NotifyError(string errorText)
        {
            // The helper receives this method as its error callback, so its errors reach the same
            // subscribers.
            if (Error != null)
            {
                Error(new ImportMessageEventArgs(errorText));
            }
        }

        private void NotifyProgress(int processedEntities)
        {
            if (ProgressChanged != null)
            {
                // Integer percentage; with 4 organizations the reports are 25, 50, 75 and 100.
                var percentProgress = processedEntities * 100 / _dataToImportCount;

                ProgressChanged(new ImportProgressChangedEventArgs(percentProgress));
            }
        }

        #endregion


        #endregion
    }
}
