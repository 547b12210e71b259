/*
 * Imports fingerprint devices from a RACS import source into the server, updating devices whose
 * names already exist and inserting the rest. Execute records the operator activity, loads one
 * snapshot of the existing devices that AlreadyExist and Update read, and then handles each source
 * item in order. Insert and Update catch their own failures, log them and raise the Error event,
 * so the run continues with the next item. Progress is raised as a whole percentage after every
 * item.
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
using Dratara.Infrastructure.Data.Import.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Fingerprint;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Dto;
using FingerprintDevice = Dratara.Domain.Security.Enumerations.FingerprintDevice;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure
{
    public class ImportFingerprintDevice: IImportCommand
    {
        private readonly IRacsImportSource _importSource;

        private int _dataToImportCount;

        /// <summary>
        /// Device list loaded once per Execute. Devices inserted during the run aren't added to it,
        /// so a name repeated later in the source goes through Insert again.
        /// </summary>
        private IList<FingerprintDevice> _objectsInDatasource;
        
        private readonly IFingerprintDeviceProxyService _objectService;

        private readonly IFingerprintDeviceMapper _objectMapper;

        private readonly IOperatorActivityLogger _operatorActivityLogger;

        private readonly IAuthorizationService _authorizationService;

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public ImportFingerprintDevice(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectService = serverProxy.GetService<IFingerprintDeviceProxyService>();
            _objectMapper = serverProxy.GetService<IFingerprintDeviceMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_objectService == null)
            {
                throw new ArgumentNullException("FingerprintDeviceService");
            }

            // The source is read through IRacsImportSource, which supplies the fingerprint device
            // list.
            _importSource = importSource as IRacsImportSource;
        }
        public void Execute(CancellationToken cancellationToken)
        {
            // Logs the import under the current session token before any data is read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)Modules.MasterDataBasic, (short)EntityTypes.FingerPrintDevice);

            _objectsInDatasource = _objectService.GetAllListItems();

            var dataToImport = _importSource.GetFingerprintDevices();
            _dataToImportCount = dataToImport.Count;

            var importedCount = 0;
            foreach (var cardHolderData in dataToImport)
            {
                // Checked before each item; on cancellation the method returns, and items already
                // written stay written.
                if (cancellationToken.IsCancellationRequested)
                    return;
                
                if (AlreadyExist(cardHolderData.Name))
                {
                    Update(cardHolderData);
                }
                else
                {
                    Insert(cardHolderData);
                }

                // Failed items still count towards progress, since Insert and Update catch their
                // own errors.
                NotifyProgress(++importedCount);
            }
        }

        private bool AlreadyExist(string name)
        {
            // Exact, case-sensitive match on name.
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        private void Update(FingerprintDeviceData inputData)
        {
            try
            {

                var objectToUpdate = _objectsInDatasource.FirstOrDefault(o => o.Name == inputData.Name);
                if (objectToUpdate == null) return;

                // The untouched clone is the before state and the mapped object is the after
                // state; the service receives both together.
                var originalObject = objectToUpdate.Clone();

                var mappedObject = _objectMapper.Map(inputData);
                // Copying the existing ID makes the service update the matched device instead of
                // adding a new one.
                mappedObject.ID = objectToUpdate.ID;

                _objectService.Update(originalObject, mappedObject, true);
            }
            catch (Dratara.Infrastructure.Data.Validation.ValidationException ex)
            {
                // Only the first validation message is shown, after the localized validation error
                // prefix.
                var errors = ex.ValidationResult.ValidationInformations.First().Message;

                string errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errors);
                _logger.Error(errorText);
                NotifyError(errorText);
            }
            catch (Exception e)
            {
                _logger.Error(e.Message);
                NotifyError(e.Message);
            }
        }

        private void Insert(FingerprintDeviceData inputData)
        {
            try
            {
                var newObject = _objectMapper.Map(inputData);
                // Devices have no points to attach, so the ID returned by Insert isn't needed.
                _objectService.Insert(newObject);
                
            }
            catch (Dratara.Infrastructure.Data.Validation.ValidationException ex)
            {
                var errors = ex.ValidationResult.ValidationInformations.First().Message;

                string errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errors);
                _logger.Error(errorText);
                NotifyError(errorText);
            }
            catch (Exception e)
            {
                _logger.Error(e.Message);
                NotifyError(e.Message);
            }
        }

        private void NotifyError(string errorText)
        {
            if (Error != null)
                Error(new ImportMessageEventArgs(errorText));
        }
        private void NotifyProgress(int processedEntities)
        {
            if (ProgressChanged != null)
            {
                // The percentage rounds down: item 5 of 6 gives 500 / 6 = 83, and the last item
                // always gives 100.
                var progress = processedEntities * 100 / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progress));
            }            
        }

        #region IImportCommand

        public ImportObjectType ImportObjectType 
        {
            get { return ImportObjectTypes.FingerprintDevice; }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;
        #endregion

    }
}
