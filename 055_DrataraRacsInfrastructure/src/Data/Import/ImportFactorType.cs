/*
 * Imports authentication factor types from the import source into the server, updating each one
 * whose name already exists and inserting the others. Execute first records the operator activity,
 * then reads the existing factor types and factor classes once, and keeps them in fields that the
 * update, insert and class lookup helpers all read. Each imported item is handled in its own try
 * block, so a failure is logged and raised through the Error event and the loop goes on. After
 * every item, progress is raised as a percentage of the import source's count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Source;
using NLog;

namespace Dratara.Racs.Infrastructure.Data.Import
{
    public class ImportFactorType : IImportCommand
    {
        /// <summary>
        /// One logger is shared by every instance; it records the same text that goes out through
        /// the Error event.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// Server snapshot read at the start of Execute. Name lookups run against it, and
        /// UpdateFactorType changes its objects in place.
        /// </summary>
        private IList<CredentialAuthenticationFactorType> _factorTypesInDatasource;
        private IList<CredentialAuthenticationFactorClass> _classesInDatasource;
        /// <summary>
        /// Divisor for the progress percentage. It is set before the loop and is at least 1
        /// whenever NotifyProgress runs, because that only happens inside the loop.
        /// </summary>
        private int _factorTypesToImportCount;

        private readonly ICredentialAuthenticationFactorTypeProxyService _factorTypeService;
        private readonly IFactorTypeMapper _factorTypeMapper;

        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        private readonly IRacsImportSource _importSource;

        public ImportFactorType(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            // All services come from the server proxy. The activity logger and the authorization
            // service are not null-checked here and are first used in Execute.
            _factorTypeService = serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();
            _factorTypeMapper = serverProxy.GetService<IFactorTypeMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_factorTypeService == null)
                throw new ArgumentNullException("factorTypeService");
            if (_factorTypeMapper == null)
                throw new ArgumentNullException("factorTypeMapper");
            if (importSource == null)
                throw new ArgumentNullException("importSource");

            // Only the factor-type reader of the Racs import source is used, so the source is held
            // through that interface.
            _importSource = importSource as IRacsImportSource;
        }

        public void Execute(CancellationToken cancellationToken)
        {
            // The activity is logged before any data is read, using the current session token and
            // fixed codes.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104, 1073, null, "", "", "");

            _factorTypesInDatasource = _factorTypeService.GetAllListItems();
            _classesInDatasource = _factorTypeService.GetFactorClasses();

            var factorTypesToImport = _importSource.GetFactorTypes();
            _factorTypesToImportCount = factorTypesToImport.Count;

            var processedFactorTypes = 0;
            foreach (var factorTypeData in factorTypesToImport)
            {
                if (cancellationToken.IsCancellationRequested)
                    return;

                // Names are matched with string.Equals, which is exact and case-sensitive, so
                // "Pin" and "PIN" count as different factor types.
                if (FactorTypeAlreadyExist(factorTypeData.Name))
                    UpdateFactorType(factorTypeData);
                else
                    InsertFactorType(factorTypeData);

                // The counter is incremented first, so the first item reports 1/N. With 7 items,
                // the third reports 3 * 100 / 7 = 42 because integer division truncates.
                NotifyProgress(++processedFactorTypes);
            }
        }

        private bool FactorTypeAlreadyExist(string factorTypeName)
        {
            return _factorTypesInDatasource.Any(
                factorType => factorType.Name.Equals(factorTypeName)
                );
        }

        private void UpdateFactorType(FactorTypeData factorTypeData)
        {
            try
            {
                var factorType =
                    _factorTypesInDatasource.FirstOrDefault(
                        factor => factor.Name == factorTypeData.Name);
                if (factorType != null)
                {
                    // The clone is taken before any field is overwritten, so Update receives both
                    // the unchanged state and the new state of the same object.
                    var oldFactorType = factorType.Clone<CredentialAuthenticationFactorType>();

                    factorType.Name = factorTypeData.Name;
                    factorType.Type = factorTypeData.Type;
                    factorType.FormatCode = factorTypeData.FormatCode;
                    factorType.Description = factorTypeData.Description;
                    // Classes are rebuilt entirely from the import data. Any class code not found
                    // among the server's classes is dropped without a message.
                    factorType.Classes.Clear();
                    foreach (var factorClass in factorTypeData.Classes)
                    {
                        var targetClass = FindFactorClass(factorClass);
                        if (targetClass != null)
                        {
                            factorType.Classes.Add(targetClass);
                        }
                    }
                    _factorTypeService.Update(oldFactorType, factorType, true);
                }
            }
            catch (ValidationException ex)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation error text.
                var message = ex.ValidationResult.ValidationInformations.First().Message;
                var error = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                _logger.Error(error);
                NotifyError(error);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        private void InsertFactorType(FactorTypeData factorTypeData)
        {
            try
            {
                // New entities start from the mapper. Classes are then resolved by code against
                // the server's class list, the same way updates do it.
                var factorType = _factorTypeMapper.Map(factorTypeData);
                foreach (var factorClass in factorTypeData.Classes)
                {
                    var targetClass = FindFactorClass(factorClass);
                    if (targetClass != null)
                    {
                        factorType.Classes.Add(targetClass);
                    }
                }
                _factorTypeService.Insert(factorType);
            }
            catch (ValidationException ex)
            {
                var message = ex.ValidationResult.ValidationInformations.First().Message;
                var error = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                _logger.Error(error);
                NotifyError(error);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        private CredentialAuthenticationFactorClass FindFactorClass(int classCode)
        {
            // Returns null when no server class has the given code. Both callers skip nulls.
            return _classesInDatasource.FirstOrDefault(cls => cls.Code == classCode);
        }

        private void NotifyError(string errorText)
        {
            // Raising the event is a no-op when nothing subscribes, while the error is still
            // written to the log.
            if (Error != null)
                Error(new ImportMessageEventArgs(errorText));
        }

        private void NotifyProgress(int processedFactorTypes)
        {
            if (ProgressChanged != null)
            {
                int progressPercent = processedFactorTypes * 100 / _factorTypesToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progressPercent));
            }
        }

        public ImportObjectType ImportObjectType => ImportObjectTypes.FactorType;

        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;
    }
}
