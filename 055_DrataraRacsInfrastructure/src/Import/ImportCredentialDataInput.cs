/*
 * Imports credential data inputs from a Racs import source, creating new records or updating
 * records whose name already exists. Execute logs the operator activity and then takes a single
 * snapshot of existing inputs, access controllers and devices before walking the source list. Each
 * item resolves its access controller by name and its device object by device signature plus
 * unique name. A lookup that finds nothing leaves that ID as the mapper produced it instead of
 * aborting the item. Per-item failures are logged and raised through Error while the loop
 * continues, and ProgressChanged reports the percent done after every item, failed ones included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure.Import
{
	internal class ImportCredentialDataInput : IImportCommand
	{
		private readonly IRacsImportSource _importSource;
		private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
		private int _dataToImportCount;
		/// <summary>
		/// Snapshot of existing inputs, taken once per Execute and not refreshed during the loop.
		/// Two source items that share a name absent at the start therefore both go through Insert.
		/// </summary>
		private IList<CredentialDataInput> _objectsInDatasource;
		private readonly ICredentialDataInputProxyService _objectService;
		private readonly ICredentialDataInputMapper _objectMapper;
		private readonly IAccessControllerProxyService _accessControllerService;
		private readonly IAccessPointProxyService _accessPointService;
		private readonly IDeviceService _deviceService;
		private IList<AccessController> _accessControllersInDatasource;
		private IList<AccessPoint> _accessPointsInDatasource;
		/// <summary>
		/// Used only to find a device by its signature. That device's objects are fetched from the
		/// service separately for each item.
		/// </summary>
		private IList<Device> _devicesInDatasource;
		private readonly IOperatorActivityLogger _operatorActivityLogger;
		private readonly IAuthorizationService _authorizationService;

		/// <summary>
		/// Only serverProxy and the credential data input service are checked for null; the other
		/// services are used as returned.
		/// </summary>
		public ImportCredentialDataInput(IServerProxy serverProxy, IImportSource importSource)
		{
			if (serverProxy == null)
			{
				throw new ArgumentNullException("serverProxy");
			}

			_objectService = serverProxy.GetService<ICredentialDataInputProxyService>();
			_objectMapper = serverProxy.GetService<ICredentialDataInputMapper>();

			_accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
			_accessPointService = serverProxy.GetService<IAccessPointProxyService>();
			_deviceService = serverProxy.GetService<IDeviceService>();
			_operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
			_authorizationService = serverProxy.GetService<IAuthorizationService>();

			if (_objectService == null)
			{
				throw new ArgumentNullException("accessDoorService");
			}

			_importSource = importSource as IRacsImportSource;
		}

		public void Execute(CancellationToken cancellationToken)
		{
			_operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short) 104,
				(short) 1043,
				null, "{173BE410-7219-11E2-B92A-C613DFD72085}");

			// All snapshots are loaded before the source is read, so every item is matched against
			// the same state.
			_objectsInDatasource = _objectService.GetAllListItems();
			_accessControllersInDatasource = _accessControllerService.GetAllListItems();
			_accessPointsInDatasource = _accessPointService.GetAllListItems();
			_devicesInDatasource = _deviceService.GetAllListItems();

			var dataToImport = _importSource.GetCredentialDataInputs();

			_dataToImportCount = dataToImport.Count;

			int processedItemsCount = 0;

			foreach (var item in dataToImport)
			{
				if (cancellationToken.IsCancellationRequested)
				{
					break;
				}

				// Matching uses ordinal, case-sensitive string equality on the name.
				if (AlreadyExist(item.Name))
				{
					Update(item);
				}
				else
				{
					Insert(item);
				}

				NotifyProgress(++processedItemsCount);
			}
		}

		private bool AlreadyExist(string name)
		{
			return _objectsInDatasource.Any(x => x.Name.Equals(name));
		}

		private void Update(CredentialDataInputData credentialDataInputData)
		{
			try
			{
				// This lookup uses == where AlreadyExist uses Equals. For non-null strings both
				// compare ordinally, so an item found there is also found here.
				var objectInDatasource = _objectsInDatasource.FirstOrDefault(o => o.Name == credentialDataInputData.Name);

				if (objectInDatasource != null)
				{
					// The clone serves as the prior state and the mapped input as the new state
					// for the service update.
					var objectToUpdate = objectInDatasource.Clone();

					var mapped = _objectMapper.Map(credentialDataInputData);

					mapped.ID = objectInDatasource.ID;
					mapped.GlobalID = objectInDatasource.GlobalID;

					// A missing access controller is not an error here, unlike a missing network
					// in the controller import; AccessControllerID keeps the mapper's value.
					var at = _accessControllersInDatasource.FirstOrDefault(x => x.Name.Equals(credentialDataInputData.AccessControllerName ?? ""));
						if (at != null)
						{
							mapped.AccessControllerID = at.ID;
						}

					// This is a two-step match: first the device by signature in the snapshot,
					// then one service call for its objects, matched by unique name. A miss at
					// either step leaves DeviceObjectID as mapped.
					Device device = _devicesInDatasource.FirstOrDefault(d => d.Signature == credentialDataInputData.DeviceSignature);
					if (device != null)
					{
						var deviceObject = _deviceService.GetDeviceObjectsByDeviceId(device.ID).FirstOrDefault(dobj => dobj.UniqueName == credentialDataInputData.DeviceObjectUniqueName);
						if (deviceObject != null)
						{
							mapped.DeviceObjectID = deviceObject.ID; 
						}
					}

					_objectService.Update(objectToUpdate, mapped, true);
				}
			}
			catch (ValidationException ex)
			{
				// Only the first validation message is reported, prefixed with the localized
				// validation-error text.
				string validationError = ex.ValidationResult.ValidationInformations.First().Message;
				string errorText = "{0}: {1}".FormatWith(Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText,
					validationError);
				_logger.Error(errorText);
				NotifyError(errorText);
			}
			catch (Exception ex)
			{
				// Any other failure is logged and forwarded with only its message, and the loop
				// moves on to the next item.
				_logger.Error(ex.Message);
				NotifyError(ex.Message);
			}
		}

		private void Insert(CredentialDataInputData inputData)
		{
			try
			{
				// New records get their ID from the service, so none is set here.
				CredentialDataInput toInsert = _objectMapper.Map(inputData);

				var at = _accessControllersInDatasource.FirstOrDefault(x => x.Name.Equals(inputData.AccessControllerName ?? ""));
					if (at != null)
					{
						toInsert.AccessControllerID = at.ID;
					}
				
				Device device = _devicesInDatasource.FirstOrDefault(d => d.Signature == inputData.DeviceSignature);
				if (device != null)
				{
					var deviceObject = _deviceService.GetDeviceObjectsByDeviceId(device.ID).FirstOrDefault(dobj => dobj.UniqueName == inputData.DeviceObjectUniqueName);
					if (deviceObject != null)
					{
						toInsert.DeviceObjectID = deviceObject.ID; 
					}
				}

				// The returned ID is not kept, because no follow-up step comes after the insert.
				_objectService.Insert(toInsert);
			}
			catch (ValidationException ex)
			{
				string validationError = ex.ValidationResult.ValidationInformations.First().Message;
				string errorText = "{0}: {1}".FormatWith(Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText,
					validationError);
				_logger.Error(errorText);
				NotifyError(errorText);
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
				// With 4 items this gives 25, 50, 75 and 100. The divisor is never zero because
				// this runs only inside the loop, which executes only when the count is at least
				// 1.
				var percentage = (processedEntities * 100) / _dataToImportCount;
				ProgressChanged(new ImportProgressChangedEventArgs(percentage));
			}
		}

		public ImportObjectType ImportObjectType
		{
			get { return ImportObjectTypes.CredentialDataInput; }
		}

		public event ImportProgressChangedEventHandler ProgressChanged;
		public event ImportMessageEventHandler Info;
		public event ImportMessageEventHandler Warning;
		public event ImportMessageEventHandler Error;
	}
}
