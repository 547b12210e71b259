/*
 * Imports devices and their device objects from a RACS import source. Execute writes one operator
 * activity entry and caches all existing devices and access controllers, then resolves each source
 * device's controller by name; devices without a matching controller are skipped. A device counts
 * as existing when both its controller ID and its signature match a cached device; it is then
 * updated in place, otherwise inserted. After a device is written, its device objects are matched
 * by UniqueName and inserted or updated one by one, each in its own try block so one failing
 * object does not stop the rest. Errors are logged and raised through the Error event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using DeviceObject = Dratara.Domain.Common.Entities.DeviceObject;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure.Import
{
	public class ImportDevice : IImportCommand
	{
		private readonly IRacsImportSource _importSource;
		private int _dataToImportCount;
		/// <summary>
		/// Snapshot of all devices taken once per Execute and not refreshed after inserts.
		/// </summary>
		private IList<Device> _objectsInDatasource;
		private readonly IDeviceService _objectService;
		private readonly IDeviceMapper _objectMapper;
        private readonly IAccessControllerProxyService _accessControllerService;
		private readonly IOperatorActivityLogger _operatorActivityLogger;
		private readonly IAuthorizationService _authorizationService;

		private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Loaded once per Execute; used to turn each source device's controller name into a
		/// controller ID.
		/// </summary>
		private IList<AccessController> _accessControllers;

		public ImportDevice(IServerProxy serverProxy, IImportSource importSource)
		{
			if (serverProxy == null)
			{
				throw new ArgumentNullException("serverProxy");
			}

            _objectService = serverProxy.GetService<IDeviceService>();
			_objectMapper = serverProxy.GetService<IDeviceMapper>();
            _accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
			_operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
			_authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_objectService == null)
            {
                throw new ArgumentNullException("deviceService");
            }

			// Later calls go through this typed source, which provides GetDevices.
			_importSource = importSource as IRacsImportSource;
		}


        public void Execute(CancellationToken cancellationToken)
        {
			_operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)104, (short)1054);

            _objectsInDatasource = _objectService.GetAllListItems();
		    _accessControllers = _accessControllerService.GetAllListItems();

            var objectsToImport = _importSource.GetDevices();
            _dataToImportCount = objectsToImport.Count;
            int processedEntities = 0;
            foreach (var objectToImport in objectsToImport)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }
			    // A null controller name is compared as an empty string, so the match runs only
			    // against a controller whose name is empty.
			    var controller = _accessControllers.FirstOrDefault(x => x.Name.Equals(objectToImport.AccessControllerName ?? ""));
			    // Skipped devices are not counted, while the divisor is the full source count;
			    // with 4 devices and one unmatched the reported values are 25, 50 and 75.
			    if (controller != null)
			    {
				    if (AlreadyExist(objectToImport.Signature, controller.ID))
				    {
					    Update(objectToImport, controller.ID);
				    }
				    else
				    {
					    Insert(objectToImport, controller.ID);
				    }

                    NotifyProgress(++processedEntities);
                }
            }
        }
		private bool AlreadyExist(string signature, int controllerId)
		{
			// A device is identified by the pair of controller ID and signature, so the same
			// signature under another controller counts as a new device.
			return _objectsInDatasource.Any(device => device.AccessControllerID == controllerId && device.Signature.Equals(signature));
		}
        private void Update(DeviceData deviceData, int controllerId)
        {
            try
            {
                // SingleOrDefault throws if two cached devices share the pair; the outer catch
                // then reports that message and the device is left unchanged.
                var dv = _objectsInDatasource.SingleOrDefault(o => o.AccessControllerID == controllerId && o.Signature == deviceData.Signature);

                if (dv != null)
                {
                    var old = dv.Clone();
	                Device newDevice = _objectMapper.Map(deviceData);
	                // Copies the stored ID onto the mapped device so the update targets the
	                // existing record rather than a new one.
	                newDevice.ID = dv.ID;
	                newDevice.AccessControllerID = controllerId;
	                _objectService.Update(old, newDevice, true);

	                // Fetched fresh from the service rather than the cache, so objects inserted
	                // earlier in this run are found.
	                var objects = _objectService.GetDeviceObjectsByDeviceId(dv.ID);

					// Source objects are only inserted or updated; stored objects that no longer
					// appear in the source are left as they are.
					foreach (var deviceObjectData in deviceData.DeviceObjects)
					{
						try
						{
						   var cur = objects.FirstOrDefault(dobj => dobj.UniqueName == deviceObjectData.UniqueName);
						   DeviceObject tmp = deviceObjectData.Map();
						   tmp.DeviceID = dv.ID;
						   if (cur == null)
						   {
							   _objectService.InsertDeviceObject(tmp);
						   }
						   else
						   {
							   // Keeps the existing object's ID so the update replaces it instead
							   // of adding a second object.
							   tmp.ID = cur.ID;
							   _objectService.UpdateDeviceObject(cur, tmp, true);
						   }
						}
						catch (Exception ex)
						{
							_logger.Error(ex.Message);
							NotifyError(ex.Message);
						}
					}
				}
            }
            catch (ValidationException ex)
            {
                var details = ex.ValidationResult.ValidationInformations.First().Message;
                var error = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, details);
                _logger.Error(error);
                NotifyError(error);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        private void Insert(DeviceData deviceData, int controllerId)
        {
            try
            {
                var device = _objectMapper.Map(deviceData);
                device.AccessControllerID = controllerId;
				// The ID returned by the insert links each new device object to this device; if
				// the insert throws, no objects are written.
				var id = _objectService.Insert(device);


				foreach (var deviceObjectData in deviceData.DeviceObjects)
				{
					try
					{
						DeviceObject tmp = deviceObjectData.Map();
						tmp.DeviceID = id;
						_objectService.InsertDeviceObject(tmp);
					}
					catch (Exception ex)
					{
						_logger.Error(ex.Message);
						NotifyError(ex.Message);
					}
				}
			}
            catch (ValidationException ex)
            {
                var details = ex.ValidationResult.ValidationInformations.First().Message;
                var error = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, details);
                _logger.Error(error);
                NotifyError(error);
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
                // Integer percentage of the source total; only reached after at least one device,
                // so the divisor is not zero here.
                var progress = (processedEntities * 100) / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progress));
            }
        }

       
        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.Device; }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;
    }
}
