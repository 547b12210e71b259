/*
 * Imports access controllers from a Racs import source into the server, one record at a time.
 * Execute logs the operator activity and then takes a single snapshot of existing controllers and
 * networks. Each source item is matched by exact name against that snapshot and sent to Update or
 * Insert. Both methods resolve the item's network name to an ID, save the controller, and then
 * save its capabilities under the resulting controller ID. A failure on one item is logged and
 * raised through Error without stopping the loop, and ProgressChanged reports a percentage after
 * each item.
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
using Network = Dratara.Domain.Common.Entities.Network;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure.Import
{
	public class ImportAccessController : IImportCommand
	{
		private readonly IRacsImportSource _importSource;
		private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Size of the current source list, set in Execute before the loop starts, and used by
		/// NotifyProgress as the divisor.
		/// </summary>
		private int _dataToImportCount;
		/// <summary>
		/// Snapshot of existing controllers, loaded once per Execute and never refreshed, so every
		/// name match is made against the state at the start of the run.
		/// </summary>
		private IList<AccessController> _objectsInDatasource;
		private readonly IAccessControllerProxyService _objectService;
		private readonly IAccessControllerMapper _objectMapper;
		private readonly IAccessControllerCapabilitiesMapper _capabilitiesMapper;
		private readonly INetworkProxyService _networkService;
		private readonly IOperatorActivityLogger _operatorActivityLogger;
		private readonly IAuthorizationService _authorizationService;
		private IList<Network> _networks;


		/// <summary>
		/// Only serverProxy and the controller proxy service are checked for null; the other
		/// services are used as GetService returns them.
		/// </summary>
		public ImportAccessController(IServerProxy serverProxy, IImportSource importSource)
		{
			if (serverProxy == null)
			{
				throw new ArgumentNullException("serverProxy");
			}

			_objectService = serverProxy.GetService<IAccessControllerProxyService>();
			_objectMapper = serverProxy.GetService<IAccessControllerMapper>();
			_capabilitiesMapper = serverProxy.GetService<IAccessControllerCapabilitiesMapper>();
			_networkService = serverProxy.GetService<INetworkProxyService>();
			_operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
			_authorizationService = serverProxy.GetService<IAuthorizationService>();
			if (_objectService == null)
			{
				throw new ArgumentNullException("accessControllerService");
			}

			_importSource = importSource as IRacsImportSource;
		}

		public void Execute(CancellationToken cancellationToken)
		{
			_operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short) 104,
				(short) 1041,
				null, "{173BE410-7219-11E2-B92A-C613DFD72010}");
			// Existing controllers come from the call that skips the permission check, while
			// networks come from the list-item call.
			_objectsInDatasource = _objectService.GetAllWithoutCheckingPermission();
			_networks = _networkService.GetAllListItems();

			var dataToImport = _importSource.GetAccessControllers();

			_dataToImportCount = dataToImport.Count;

			int processedItemsCount = 0;

			foreach (var item in dataToImport)
			{
				if (cancellationToken.IsCancellationRequested)
				{
					break;
				}

				// string.Equals is ordinal and case-sensitive, so "Door1" and "door1" count as
				// different controllers.
				if (AlreadyExist(item.Name))
				{
					Update(item);
				}
				else
				{
					Insert(item);
				}

				// The counter advances for every item handled, including items whose Update or
				// Insert failed and was reported through Error.
				NotifyProgress(++processedItemsCount);
			}
		}

		private bool AlreadyExist(string name)
		{
			return _objectsInDatasource.Any(x => x.Name.Equals(name));
		}

		private void Update(AccessControllerData inputData)
		{
			try
			{
				var objectInDatasource = _objectsInDatasource.FirstOrDefault(controller => controller.Name.Equals(inputData.Name));

				if (objectInDatasource != null)
				{
					// The clone is passed as the prior state and the freshly mapped input as the
					// new state, so the service receives both versions.
					var objectToUpdate = objectInDatasource.Clone();
					var mapped = _objectMapper.Map(inputData);

					// ID, GlobalID and the capabilities link are taken from the stored record, so
					// the update targets that record rather than whatever values the mapper set.
					mapped.ID = objectInDatasource.ID;
					mapped.GlobalID = objectInDatasource.GlobalID;
					mapped.CapabilitiesID = objectInDatasource.CapabilitiesID;

					// A null network name is compared as an empty string instead of causing a null
					// reference. When no network matches, the exception below is caught by the
					// general handler, reported through Error, and the item is skipped.
					var net = _networks.FirstOrDefault(x => x.Name.Equals(inputData.NetworkName ?? ""));
						if (net != null)
						{
							mapped.NetworkID = net.ID;
						}
						else
						{
							throw new ArgumentNullException("Network");
						}

					_objectService.Update(objectToUpdate, mapped, true);
					// Capabilities are saved after the controller, keyed by the stored ID. If this
					// call throws, the controller update has already been applied.
					UpdateCapabilities(mapped.ID, inputData.Capabilities);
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
				// Any other failure, including the missing-network case, is logged and forwarded
				// with only its message.
				_logger.Error(ex.Message);
				NotifyError(ex.Message);
			}
		}

		private void Insert(AccessControllerData inputData)
		{
			try
			{
				var toInsert = _objectMapper.Map(inputData);

				var net = _networks.FirstOrDefault(x => x.Name.Equals(inputData.NetworkName ?? ""));
				if (net != null)
				{
					toInsert.NetworkID = net.ID;
				}
				else
				{
					throw new ArgumentNullException("Network");
				}

				// Insert returns the new controller's ID, which is needed to attach its
				// capabilities.
				var insertedId = _objectService.Insert(toInsert);

				UpdateCapabilities(insertedId, inputData.Capabilities);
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

		private void UpdateCapabilities(int accessControllerId, AccessControllerCapabilitiesData capabilitiesData)
		{
			var mappedCapabilities = _capabilitiesMapper.Map(capabilitiesData);

			_objectService.UpdateCapabilities(accessControllerId, mappedCapabilities);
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
				// Integer division: with 3 items the calls give 33, 66 and 100. The value is
				// computed only when a handler is attached.
				var percentage = (processedEntities * 100) / _dataToImportCount;
				ProgressChanged(new ImportProgressChangedEventArgs(percentage));
			}
		}

		public ImportObjectType ImportObjectType
		{
			get { return ImportObjectTypes.AccessController; }
		}

		public event ImportProgressChangedEventHandler ProgressChanged;
		public event ImportMessageEventHandler Info;
		public event ImportMessageEventHandler Warning;
		public event ImportMessageEventHandler Error;
	}
}
