/*
 * Imports custom field definitions and their allowed values from a RACS import source, updating
 * definitions whose name already exists on the server and inserting the rest. Execute logs the
 * operator activity, loads the existing definitions once, then passes each record to Update or
 * Insert, which add the record's values one by one under the definition's ID. Errors are caught at
 * two levels: a failing value is reported and skipped while the other values go on, and a failing
 * definition is reported while the loop goes on to the next record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Infrastructure.Import
{
    internal class ImportCustomFieldDefinition : IImportCommand
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        private readonly IRacsImportSource _importSource;
        private int _dataToImportCount;

        /// <summary>
        /// Definitions present when Execute started; not refreshed during the loop, so a name
        /// inserted earlier in the same run still counts as new for later records.
        /// </summary>
        private IList<CustomFieldDefinition> _objectsInDatasource;

        private readonly ICustomFieldDefinitionProxyService _objectService;
        private readonly ICustomFieldDefinitionMapper _objectMapper;

        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        public ImportCustomFieldDefinition(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectService = serverProxy.GetService<ICustomFieldDefinitionProxyService>();
            _objectMapper = serverProxy.GetService<ICustomFieldDefinitionMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_objectService == null)
                throw new ArgumentNullException("CustomFieldDefinitionService");

            // The cast uses as, so a source of another type gives null here instead of throwing.
            _importSource = importSource as IRacsImportSource;
        }

        public void Execute(CancellationToken cancellationToken)
        {
            // Written before any data is read, so it appears even when nothing is imported or the
            // run is cancelled.
            _operatorActivityLogger.Log(
                _authorizationService.CurrentSessionToken,
                OperatorActivityLogEventCategories.Import,
                OperatorActivityLogEventTypes.ImportCustomFieldDefinitions);

            _objectsInDatasource = _objectService.GetAllListItems();

            IList<CustomFieldDefinitionData> objectsToImport = 
                _importSource.GetCustomFieldDefinitions();

            _dataToImportCount = objectsToImport.Count;

            int count = 0;

            foreach (var objectToImport in objectsToImport)
            {
                // Checked only between records, so a definition and all its values finish before
                // cancellation takes effect.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Matching is by exact, case-sensitive name.
                if (AlreadyExist(objectToImport.Name))
                {
                    Update(objectToImport);
                }
                else
                {
                    Insert(objectToImport);
                }

                // Counts failed records too; this is only reached after at least one record, so
                // the divisor in NotifyProgress is never zero.
                NotifyProgress(++count);
            }
        }

        private bool AlreadyExist(string name)
        {
            return _objectsInDatasource.Any(x => (x.Name).Equals(name));
        }

        private void Update(CustomFieldDefinitionData inputData)
        {
            try
            {
                // For strings == and Equals are both ordinal, so this lookup agrees with
                // AlreadyExist and finds the definition that sent the record here.
                var customFieldDefintion = _objectsInDatasource.FirstOrDefault(o => o.Name == inputData.Name);
                if (customFieldDefintion != null)
                {
                    //maintain off line comparison
                    CustomFieldDefinition oldObject = customFieldDefintion.Clone();
                    var newObject = _objectMapper.Map(inputData);
                    // Copying the stored ID and field type means an import can change the other
                    // properties but never the field type of an existing definition.
                    newObject.ID = customFieldDefintion.ID;
                    newObject.FieldType = customFieldDefintion.FieldType;
                    // If this update throws, the outer catch reports it and none of the record's
                    // values are processed.
                    _objectService.Update(oldObject, newObject, true);

                    // Read once before the loop, so it holds only values stored before this
                    // record's values are added; an input value equal to one of them, compared
                    // with ==, is skipped.
                    var values = _objectService.GetValues(newObject.ID);

                    foreach (var valueData in inputData.Values)
                    {
                        // Each value has its own try, so one rejected value is reported and the
                        // remaining values are still tried.
                        try
                        {
                            if (!values.Any(cfdv => cfdv.Value == valueData.Value))
                            {
                                CustomFieldDefinitionValue value = valueData.Map();
                                _objectService.InsertValue(newObject.ID, value);
                            }
                        }
                        catch (ValidationException vex)
                        {
                            // Only the first validation message is reported, prefixed with the
                            // localized validation-error text and a colon.
                            string message = vex.ValidationResult.ValidationInformations.First().Message;
                            string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                            _logger.Error(errorMessage);
                            NotifyError(errorMessage);
                        }
                        catch (Exception ex)
                        {
                            _logger.Error(ex.Message);
                            NotifyError(ex.Message);
                        }
                    }
                }
            }
            catch (ValidationException vex)
            {
                string message = vex.ValidationResult.ValidationInformations.First().Message;
                string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        private void Insert(CustomFieldDefinitionData inputData)
        {
            try
            {
                CustomFieldDefinition newObject = _objectMapper.Map(inputData);
                // The ID returned here is the parent for every value below; if Insert throws, no
                // values are added and the outer catch reports the definition.
                int fieldDefinitionId = _objectService.Insert(newObject);

                // The definition is new, so the values are not checked against stored ones as they
                // are in Update.
                foreach (CustomFieldDefinitionValueData valueData in inputData.Values)
                {
                    try
                    {
                        CustomFieldDefinitionValue value = valueData.Map();
                        _objectService.InsertValue(fieldDefinitionId, value);
                    }
                    catch (ValidationException vex)
                    {
                        string message = vex.ValidationResult.ValidationInformations.First().Message;
                        string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                        _logger.Error(errorMessage);
                        NotifyError(errorMessage);
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex.Message);
                        NotifyError(ex.Message);
                    }
                }
            }
            catch (ValidationException vex)
            {
                string message = vex.ValidationResult.ValidationInformations.First().Message;
                string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }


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
                // Integer division: with 4 records, progress reads 25, 50, 75 and 100; with 3 it
                // reads 33, 66 and 100.
                var progressPct = processedEntities * 100 / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progressPct));
            }
        }

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.CustomFieldDefinition; }
        }

        #region Events

        #region ICommand Events

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;
        #endregion
        #endregion
    }
}
