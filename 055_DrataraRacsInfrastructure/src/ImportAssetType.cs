/*
 * Imports asset types from an IRacsImportSource into the access-user asset type service. Execute
 * logs an activity entry and loads a snapshot of the stored asset types. It then walks the source
 * list in order: a name already in the snapshot is updated under the stored ID, and any other name
 * is inserted. A failure on one item is written to the NLog logger and raised through the Error
 * event, and the run moves on to the next item. After each item, ProgressChanged reports an
 * integer percentage, and cancellation is checked before each item starts.
 */
namespace Dratara.Racs.Infrastructure
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using Domain.MainModule.Dto;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Application.Services.Core.ServerProxy;
    using Application.Services.Data;
    using Import;
    using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
    using Infrastructure.Data.Import;
    using Dratara.Infrastructure.Data.Import;
    using Dratara.Infrastructure.Data.Validation;
    using Domain.MainModule.Entities;
    using Dratara.Infrastructure.Data.Import.Import.Localization;
    using Dratara.Application.Services.AuthorizationService;
    using Racs.Infrastructure.Import.Source;

    /// <summary>
    /// One import command for the asset type object kind, with all its state kept per instance and
    /// filled by Execute.
    /// </summary>
    public class ImportAssetType : IImportCommand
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
        /// Snapshot loaded once at the start of Execute and never refreshed, so if two source
        /// entries share a new name, both take the Insert path.
        /// </summary>
        private IList<AccessUserAssetType> _objectsInDatasource;

        private readonly IAccessUserAssetTypeProxyService _objectService;
        private readonly IAssetTypeMapper _objectMapper;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        #endregion

        #region IImportCommand Members
        public ImportObjectType ImportObjectType
        {
            get
            {
                return ImportObjectTypes.AssetType;
            }
        }
        #endregion

        /// <summary>
        /// Resolves every collaborator from the server proxy, but only the asset type service is
        /// null-checked. The import source is kept only if it implements IRacsImportSource;
        /// otherwise the field is null.
        /// </summary>
        public ImportAssetType(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectService = serverProxy.GetService<IAccessUserAssetTypeProxyService>();
            _objectMapper = serverProxy.GetService<IAssetTypeMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_objectService == null)
            {
                throw new ArgumentNullException("AccessUserAssetTypeService");
            }

            _importSource = importSource as IRacsImportSource;
        }

        #region Methods

        public void Execute(CancellationToken cancellationToken)
        {
            // The activity entry is written before any data is read, so it is recorded even when
            // the run is later cancelled.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104, 1094, null);

            _objectsInDatasource = _objectService.GetAllListItems();

            var assetTypes = _importSource.GetAssetTypes();

            // Stored for NotifyProgress, which divides by it. NotifyProgress is called only inside
            // the loop, so the count is at least 1 whenever it runs.
            _dataToImportCount = assetTypes.Count;

            var processedEntities = 0;
            foreach (var assetType in assetTypes)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    // Returns without a final progress or error event, and items already processed
                    // stay written.
                    return;
                }

                if (AlreadyExist(assetType.Name))
                {
                    Update(assetType);
                }
                else
                {
                    Insert(assetType);
                }

                // Pre-increment makes the first item report 1 processed, not 0.
                NotifyProgress(++processedEntities);
            }
        }

        private bool AlreadyExist(string name)
        {
            // string.Equals is ordinal and case-sensitive, so "Dock" and "dock" count as different
            // names and the second one is inserted.
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        private void Update(AssetTypeData assetTypeData)
        {
            try
            {
                // Uses the same ordinal match as AlreadyExist, so a name that Execute routed here
                // is found in the snapshot.
                var entity = _objectsInDatasource.FirstOrDefault(o => o.Name == assetTypeData.Name);
                if (entity != null)
                { 
                    var newEntity = _objectMapper.Map(assetTypeData);
                    // The mapper builds the entity from source data alone, so the stored ID is
                    // copied in to tie the new values to the existing record passed alongside it.
                    newEntity.ID = entity.ID;

                    _objectService.Update(entity, newEntity, true);
                }
            }
            catch (ValidationException ex)
            {
                // Only the first validation message is reported, prefixed with the localized
                // label, as "<label>: <first message>".
                var validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);
                LogError(errorMessage);
            }
            catch (Exception ex)
            {
                // Any other failure is reduced to its message, and the item is skipped without
                // stopping the loop.
                LogError(ex.Message);
            }
        }

        private void Insert(AssetTypeData assetType)
        {
            try
            {
                // The entity is mapped fresh with no ID set; the service assigns the key on
                // insert.
                var newEntity = _objectMapper.Map(assetType);

                _objectService.Insert(newEntity);
            }
            catch (ValidationException ex)
            {
                var validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);
                LogError(errorMessage);
            }
            catch (Exception ex)
            {
                LogError(ex.Message);
            }
        }

        /// <summary>
        /// Writes to the class logger first, then raises the Error event, so the log entry exists
        /// even if a handler throws.
        /// </summary>
        private void LogError(string message)
        {
            _logger.Error(message);
            NotifyError(message);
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
                // Integer division truncates the value; with 3 items the reports are 33, 66 and
                // 100.
                var percentProgress = processedEntities * 100 / _dataToImportCount;

                ProgressChanged(new ImportProgressChangedEventArgs(percentProgress));
            }
        }

        #endregion


        #endregion
    }
}
