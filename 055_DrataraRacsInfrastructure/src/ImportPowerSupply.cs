/*
 * Imports power supply records from a RACS import source, inserting new ones and updating existing
 * ones matched by name. Execute logs the operator action, then caches the stored power supplies,
 * access controllers and devices for lookups during the run. For each source record it picks
 * Update or Insert by name and raises ProgressChanged afterwards. Both paths map the input,
 * resolve the required access controller by name and the optional device object by device
 * signature and unique name, save the entity, then pass it to the assigned-objects importer.
 * Validation and other exceptions are caught per record, logged and raised through Error, so the
 * loop keeps going.
 */
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.EventLog;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Validation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using DeviceObject = Dratara.Domain.Common.Entities.DeviceObject;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Racs.Infrastructure.Import.Import.HelperImporters;

namespace Dratara.Racs.Infrastructure
{
    // import Power Supply
    public class ImportPowerSupply : IImportCommand
    {
        #region Members

        /// <summary>
        /// Static and shared with the assigned-objects importer, so all messages for this import go
        /// to one logger.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IRacsImportSource _importSource;
        private int _dataToImportCount;
        /// <summary>
        /// Snapshot used both to choose insert or update and to find the stored entity; records
        /// inserted during the run are not added to it.
        /// </summary>
        private IList<PowerSupply> _objectsInDatasource;
        private readonly IPowerSupplyProxyService _objectService;
        private readonly IPowerSupplyMapper _objectMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IDeviceService _deviceService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        private IList<AccessController> _accessControllersInDatasource;
        /// <summary>
        /// Filled in Execute and searched by signature in both Update and Insert.
        /// </summary>
        private IList<Device> _devicesInDatasource;
        /// <summary>
        /// Receives NotifyError so its failures surface through this command's Error event.
        /// </summary>
        private readonly PowerSupplyAssignedObjectsImporter _powerSupplyAssignedObjectsImporter;

        #endregion

        #region Constructors

        public ImportPowerSupply(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectService = serverProxy.GetService<IPowerSupplyProxyService>();
            _objectMapper = serverProxy.GetService<IPowerSupplyMapper>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _deviceService = serverProxy.GetService<IDeviceService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            var functionService = serverProxy.GetService<IFunctionService>();

            // Only the power supply service is null-checked; the other resolved services are used
            // as returned.
            if (_objectService == null)
            {
                throw new ArgumentNullException("PowerSupplyService");
            }
            _powerSupplyAssignedObjectsImporter = new
                 PowerSupplyAssignedObjectsImporter(NotifyError,
                                                    _logger,
                                                    _objectService,
                                                    _accessControllerService,
                                                    functionService);

            // The as cast yields null rather than throwing when the source does not implement
            // IRacsImportSource.
            _importSource = importSource as IRacsImportSource;
        }

        #endregion

        #region Public Methods
        public void Execute(CancellationToken cancellationToken)
        {
            // Records the import under the current session before any data is read; the numeric
            // codes are passed through unchanged.
            _operatorActivityLogger.Log(
                        _authorizationService.CurrentSessionToken,
                        104,
                        1083,
                        null,
                        string.Empty,
                        string.Empty, string.Empty);

            // All three lists are loaded once here and must be filled before AlreadyExist, Update
            // or Insert are called.
            _objectsInDatasource = _objectService.GetAllListItems();
            _accessControllersInDatasource = _accessControllerService.GetAllListItems();
            _devicesInDatasource = _deviceService.GetAllListItems();

            IList<PowerSupplyData> inputData = _importSource.GetPowerSupplies();
            // Used as the divisor in NotifyProgress, which runs only after at least one record, so
            // it is never zero there.
            _dataToImportCount = inputData.Count;
            int processedEntities = 0;
            foreach (PowerSupplyData input in inputData)
            {
                // Checked before each record; anything already saved stays saved and no further
                // progress is raised.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Because the snapshot is not refreshed, two source records with the same new name
                // both go to Insert.
                if (AlreadyExist(input.Name))
                {
                    Update(input);
                }
                else
                {
                    Insert(input);
                }

                // Raised after every record, including ones whose Update or Insert failed and
                // reported an error.
                NotifyProgress(++processedEntities);
            }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.PowerSupply; }
        }

        #endregion

        #region Private Methods

        private bool AlreadyExist(string name)
        {
            // Case-sensitive, exact match on Name against the snapshot taken in Execute.
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        private void Update(PowerSupplyData inputData)
        {
            try
            {
                // Uses the same name comparison as AlreadyExist, so this normally finds the entity
                // that sent the record here.
                PowerSupply currentPowerSupply = _objectsInDatasource.FirstOrDefault(o => o.Name == inputData.Name);
                if (currentPowerSupply != null)
                {
                    PowerSupply oldData = currentPowerSupply.Clone();

                    PowerSupply newPowerSupply = _objectMapper.Map(inputData);
                    // The mapper creates a new entity, so the stored identity fields are copied
                    // over to make Update target the existing row.
                    newPowerSupply.ID = currentPowerSupply.ID;
                    newPowerSupply.GlobalID = currentPowerSupply.GlobalID;

                    // kontroler dostupa 
                    AccessController accessController = _accessControllersInDatasource.FirstOrDefault(x => x.Name.Equals(inputData.AccessControllerName ?? ""));
                    if (accessController != null)
                    {
                        newPowerSupply.AccessControllerID = accessController.ID;
                    }
                    else
                    {
                        // A missing controller aborts this record; the exception is caught by the
                        // general handler below and its message is logged and raised through
                        // Error.
                        throw new ArgumentNullException("AccessController");
                    }

                    // ustrojstvo
                    Device device = _devicesInDatasource.FirstOrDefault(d => d.Signature == inputData.DeviceSignature);
                    // The device is optional: with no match, DeviceObjectID keeps whatever value
                    // the mapper set.
                    if (device != null)
                    {
                        // objekt ustrojstva
                        DeviceObject deviceObject = _deviceService.GetDeviceObjectsByDeviceId(device.ID).FirstOrDefault(dobj => dobj.UniqueName == inputData.DeviceObjectUniqueName);
                        if (deviceObject != null)
                            newPowerSupply.DeviceObjectID = deviceObject.ID;
                    }

                    // The clone made before mapping is passed as the old state so the service sees
                    // both versions.
                    _objectService.Update(oldData, newPowerSupply, true);
                    // Runs only after a successful update, with the entity carrying the stored ID.
                    _powerSupplyAssignedObjectsImporter.InsertAssignedObjectsForUpdateOperation(inputData, newPowerSupply);

                }

            }
            catch (ValidationException valEx)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation label.
                string errorText = valEx.ValidationResult.ValidationInformations.First().Message;
                string message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorText);
                _logger.Error(message);
                NotifyError(message);
            }
            catch (Exception generalEx)
            {
                _logger.Error(generalEx.Message);
                NotifyError(generalEx.Message);
            }
        }

        private void Insert(PowerSupplyData inputData)
        {
            try
            {
                // The mapped entity has no stored ID yet; the service assigns one on insert.
                PowerSupply newPowerSupply = _objectMapper.Map(inputData);

                // kontroler dostupa 
                AccessController accessController = _accessControllersInDatasource.FirstOrDefault(x => x.Name.Equals(inputData.AccessControllerName ?? ""));
                if (accessController != null)
                {
                    newPowerSupply.AccessControllerID = accessController.ID;
                }
                else
                {
                    // Thrown before anything is saved, so a record with an unknown controller name
                    // inserts nothing.
                    throw new ArgumentNullException("AccessController");
                }

                // ustrojstvo
                Device device = _devicesInDatasource.FirstOrDefault(d => d.Signature == inputData.DeviceSignature);
                if (device != null)
                {
                    // objekt ustrojstva
                    DeviceObject deviceObject = _deviceService.GetDeviceObjectsByDeviceId(device.ID).FirstOrDefault(dobj => dobj.UniqueName == inputData.DeviceObjectUniqueName);
                    if (deviceObject != null)
                        newPowerSupply.DeviceObjectID = deviceObject.ID;
                }

                // The insert returns the new ID, and the entity is read back by it so the
                // assigned-objects importer gets the stored version with its identity fields.
                int newPowerSupplyId = _objectService.Insert(newPowerSupply);
                PowerSupply insertedPowerSupply = _objectService.GetById(newPowerSupplyId);
                // Uses the insert-specific entry point, unlike Update, which calls the update
                // variant.
                _powerSupplyAssignedObjectsImporter.InsertAssignedObjectsForInsertOperation(inputData, insertedPowerSupply);

            }
            catch (ValidationException valEx)
            {
                // As in Update, only the first validation message is reported.
                string errorText = valEx.ValidationResult.ValidationInformations.First().Message;
                string message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorText);
                _logger.Error(message);
                NotifyError(message);
            }
            catch (Exception generalEx)
            {
                _logger.Error(generalEx.Message);
                NotifyError(generalEx.Message);
            }
        }


        /// <summary>
        /// Without subscribers, errors are only written to the log.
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
                // Integer percentage; for example, 2 of 3 records gives 200 / 3 = 66, and the last
                // record always gives 100.
                int progressPercentage = (processedEntities * 100) / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progressPercentage));
            }
        }

        #endregion
    }
}
