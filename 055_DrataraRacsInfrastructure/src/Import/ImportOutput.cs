/*
 * Imports output records from an import source into the access-control data, updating the existing
 * output with the same name or inserting a new one. Execute logs an operator activity, then loads
 * the existing outputs, access controllers, schedules and devices once into fields. It then walks
 * the source records, and Update and Insert turn controller, schedule and device-object names into
 * IDs using those cached lists. A failure on one record is caught, logged and raised through the
 * Error event, and the loop goes on to the next record. The cached lists are filled only by
 * Execute, so the private helpers rely on it having run first.
 */
using Dratara.Domain.Common.Entities;
namespace Dratara.Racs.Infrastructure.Import {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using Dratara.Application.Services.AuthorizationService;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
    using Dratara.Infrastructure.Data.Import;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Domain.MainModule.Dto;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Infrastructure.Data.Import;
    using Dratara.Infrastructure.Data.Import.Import.Localization;
    using Dratara.Racs.Infrastructure.Import.Source;
    using Dratara.Infrastructure.Data.Validation;
    using NLog;

    /// <summary>
    /// Import command for outputs: Execute does the work and reports through the progress and
    /// message events below.
    /// </summary>
    public class ImportOutput : IImportCommand {
        #region private

        /// <summary>
        /// Comes from casting the constructor's import source with "as", so it is null when that
        /// source is not an IRacsImportSource.
        /// </summary>
        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Total number of source records, used as the divisor when progress is turned into a
        /// percentage.
        /// </summary>
        private int _dataToImportCount;

        /// <summary>
        /// Snapshot of the existing outputs taken at the start of Execute and not refreshed after
        /// inserts, so two source records with the same new name both go through Insert.
        /// </summary>
        private IList<Output> _objectsInDatasource;

        private readonly IOutputMapper _objectMapper;
        /// <summary>
        /// Used for the null check and for writing outputs, while the identical service below is
        /// used for loading lists.
        /// </summary>
        private readonly IAccessControllerProxyService _objectService;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IScheduleProxyService _scheduleService;
        private readonly IDeviceService _deviceService;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        /// <summary>
        /// Lookup lists loaded once per Execute and searched by name or signature for every record.
        /// </summary>
        private IList<AccessController> _accessControllers;
        private IList<Schedule> _schedules;
        private IList<Device> _devices;
        

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        #endregion
        #region constructor
        /// <summary>
        /// The proxy is required; of the services it resolves, only the access controller service
        /// is checked for null.
        /// </summary>
        public ImportOutput(IServerProxy serverProxy, IImportSource importSource) {
            if (serverProxy == null) {
                throw new ArgumentNullException("serverProxy");

            }
            _objectMapper = serverProxy.GetService<IOutputMapper>();
            _objectService = serverProxy.GetService<IAccessControllerProxyService>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            _scheduleService = serverProxy.GetService<IScheduleProxyService>();
            _deviceService = serverProxy.GetService<IDeviceService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
            if (_objectService == null) {
                throw new ArgumentNullException("Output");
            }
            _importSource = importSource as IRacsImportSource;
        }
        #endregion
        #region IImportCommand Members

        public void Execute(CancellationToken cancellationToken) {
            // Records the start of the import in the operator activity log before any data is
            // read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)104, (short)1050, null, "", "", "");
            //Load datasource
            _objectsInDatasource = _accessControllerService.GetAllOutputs(false);
            _accessControllers = _accessControllerService.GetAllListItems();
            _schedules = _scheduleService.GetAllListItems();
            _devices = _deviceService.GetAllListItems();

            // Source records are read only after the lookup lists are loaded, and their count is
            // fixed for the progress calculation.
            IList<OutputData> objectsToImport = _importSource.GetOutputs();
            _dataToImportCount = objectsToImport.Count;
            var importProcessedEntities = 0;

            foreach (var objectToImport in objectsToImport) {
                // Checked before each record, so cancelling leaves earlier records written and
                // reports no further progress.
                if (cancellationToken.IsCancellationRequested) {
                    return;
                }
                // Match is by exact, case-sensitive name; a null source name matches nothing and
                // goes to Insert.
                if (AlreadyExist(objectToImport.Name)) {
                    Update(objectToImport);
                }
                else {
                    Insert(objectToImport);
                }
                // Pre-increment makes the first record report 1; with 4 records the reported
                // values are 25, 50, 75 and 100.
                NotifyProgress(++importProcessedEntities);
            }
        }
        #endregion

        #region Private methods

        private bool AlreadyExist(string name) {
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        private void Update(OutputData outputData) {
            try {
                var entityInDataSource = _objectsInDatasource.FirstOrDefault(output =>
                    output.Name.Equals(outputData.Name));
                if (entityInDataSource != null) {
                    // Copy of the stored state, passed to UpdateOutput together with the new
                    // values.
                    var oldObject = entityInDataSource.Clone();
                    var obj = _objectMapper.Map(outputData);
                    // Keeps the stored ID so the mapped object replaces the existing output
                    // instead of creating a new one.
                    obj.ID = entityInDataSource.ID;

                    // A missing controller name becomes "" and matches only a controller named "".
                    // If no controller is found, the throw below is caught in this method and
                    // reported as this record's error, so the record is skipped.
                    var accessController = _accessControllers.FirstOrDefault(x => x.Name.Equals(outputData.AccessControllerName ?? ""));
                    if (accessController != null) {
                        obj.AccessControllerID = accessController.ID;
                    }
                    else {
                        throw new ArgumentNullException("AccessController");
                    }

                    // Schedules are optional: when a name finds no schedule, the mapped object
                    // keeps whatever ID the mapper gave it.
                    var activitySchedule = _schedules.FirstOrDefault(x => x.Name.Equals(outputData.ActivityScheduleName ?? ""));
                    if (activitySchedule != null) {
                        obj.ActivityScheduleID = activitySchedule.ID;
                    }

                    var resetSchedule = _schedules.FirstOrDefault(x => x.Name.Equals(outputData.ResetScheduleName ?? ""));
                    if (resetSchedule != null) {
                        obj.ResetScheduleID = resetSchedule.ID;
                    }

                    // The device is found by signature in the cached list, but its device objects
                    // are fetched from the service for each record and matched by unique name.
                    var device = _devices.FirstOrDefault(d => d.Signature == outputData.DeviceSignature);
                    if (device != null) {
                        var deviceObject = _deviceService.GetDeviceObjectsByDeviceId(device.ID).FirstOrDefault(dobj => dobj.UniqueName == outputData.DeviceObjectUniqueName);
                        if (deviceObject != null) {
                            obj.DeviceObjectID = deviceObject.ID;
                        }
                    }
                    
                    _objectService.UpdateOutput(oldObject, obj, true);
                }
            }
            catch (Dratara.Infrastructure.Data.Validation.ValidationException validationException) {
                // Only the first validation message is reported, prefixed with the localized
                // validation error text.
                var errorText = validationException.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorText);
                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch (Exception ex) {
                // Any other failure is reported by its message alone, and the import goes on with
                // the next record.
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        /// <summary>
        /// Same resolution steps as Update, without the clone or the kept ID.
        /// </summary>
        private void Insert(OutputData inputData) {
            try {
                var obj = _objectMapper.Map(inputData);

                var accessController = _accessControllers.FirstOrDefault(x => x.Name.Equals(inputData.AccessControllerName ?? ""));
                if (accessController != null) {
                    obj.AccessControllerID = accessController.ID;
                }
                else {
                    throw new ArgumentNullException("AccessController");
                }

                var activitySchedule = _schedules.FirstOrDefault(x => x.Name.Equals(inputData.ActivityScheduleName ?? ""));
                if (activitySchedule != null) {
                    obj.ActivityScheduleID = activitySchedule.ID;
                }

                var resetSchedule = _schedules.FirstOrDefault(x => x.Name.Equals(inputData.ResetScheduleName ?? ""));
                if (resetSchedule != null) {
                    obj.ResetScheduleID = resetSchedule.ID;
                }

                var device = _devices.FirstOrDefault(d => d.Signature == inputData.DeviceSignature);
                if (device != null) {
                    var deviceObject = _deviceService.GetDeviceObjectsByDeviceId(device.ID).FirstOrDefault(dobj => dobj.UniqueName == inputData.DeviceObjectUniqueName);
                    if (deviceObject != null) {
                        obj.DeviceObjectID = deviceObject.ID;
                    }
                }
                // Value is safe to read here because the controller lookup above either set the ID
                // or threw.
                _objectService.InsertOutput(obj.AccessControllerID.Value, obj);
            }
            catch (Dratara.Infrastructure.Data.Validation.ValidationException validationException) {
                var errorText = validationException.ValidationResult.ValidationInformations.First().Message;
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorText);
                _logger.Error(errorMessage);
                NotifyError(errorMessage);
            }
            catch (Exception ex) {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached, so errors then reach only the log.
        /// </summary>
        private void NotifyError(String errorText) {
            if (Error != null) {
                Error(new ImportMessageEventArgs(errorText));
            }
        }
        private void NotifyProgress(int processedEntities) {
            if (ProgressChanged != null) {
                // Integer division truncates: record 1 of 3 gives 33. A count of zero never gets
                // here, because the loop then has no records.
                var percentageComplete = processedEntities * 100 / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(percentageComplete));
            }
        }
        #endregion

        #region ICommand Members

        /// <summary>
        /// Tells the caller that this command handles the output object type.
        /// </summary>
        public ImportObjectType ImportObjectType { get { return Data.Import.ImportObjectTypes.Output; } }

        #endregion
        #region IImportCommand Members

        /// <summary>
        /// Raised only through NotifyProgress, once per processed record.
        /// </summary>
        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;

        #endregion
    }
}
