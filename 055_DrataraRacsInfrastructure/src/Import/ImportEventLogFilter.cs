/*
 * Imports event log filters from a RACS import source into the server, matching each incoming
 * filter by name. Execute logs the operator action, then loads the existing filters and every
 * lookup list (events, categories, persons, visitors, assets, groups, networks, controllers,
 * points, doors, inputs, function keys, zones, automation points) into fields. Each incoming item
 * goes to Update when a filter with that name exists, or to Insert otherwise. Insert maps the item
 * and has the nested EventLogFilterCreator turn names into comma-separated ID strings using those
 * cached lists. Errors are logged and raised through the Error event, and progress goes out as a
 * percentage after each item.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Network = Dratara.Domain.Common.Entities.Network;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;
using NLog;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Enums;

#endregion

namespace Dratara.Racs.Infrastructure.Import
{
	#region << ImportEventLogFilter >>

	/// <summary>
	/// Import of event log filter implementation.
	/// </summary>
	public class ImportEventLogFilter : IImportCommand
	{
		#region Data

		private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

		private readonly IRacsImportSource _importSource;

		/// <summary>
		/// Total number of items from the import source, used as the denominator for progress
		/// percentages; it is set before any item is processed.
		/// </summary>
		private int _dataToImportCount;

		/// <summary>
		/// Existing filters loaded at the start of Execute. Filters inserted during the run are not
		/// added here, so two incoming items with the same name both go to Insert.
		/// </summary>
		private IList<EventLogFilter> _objectsInDatasource;

		private readonly IEventLogFilterMapper _objectMapper;

		private readonly IEventLogProxyService _eventLogService;
		private readonly IAccessUserPersonProxyService _personService;
		private readonly IAccessUserAssetProxyService _assetService;
		private readonly IAccessUserGroupProxyService _groupService;
		private readonly INetworkProxyService _networkService;
		private readonly IAccessControllerProxyService _accessControllerService;
		private readonly IAccessPointProxyService _accessPointService;
		private readonly IAccessDoorsService _accessDoorsService;
		private readonly IAccessZoneProxyService _accessZoneService;
		private readonly IAlarmZoneProxyService _alarmZoneService;
		private readonly IAutomationPointProxyService _automationPointService;
		private readonly IOperatorActivityLogger _operatorActivityLogger;
		private readonly IAuthorizationService _authorizationService;

		/// <summary>
		/// Lookup snapshots filled once per Execute and read by EventLogFilterCreator through its
		/// importer reference; Insert relies on them being loaded first.
		/// </summary>
		private IList<Event> _eventsInDatasource;
		private IList<EventLogEntryCategory> _eventLogEntryCategoriesInDatasource;
		private IList<AccessUserPerson> _personsInDatasource;
		private IList<AccessUserVisitor> _visitorsInDatasource;
		private IList<AccessUserAsset> _assetsInDatasource;
		private IList<AccessUserGroup> _groupsInDatasource;
		private IList<Network> _networksInDatasource;
		private IList<AccessController> _accessControllersInDatasource;
		private IList<AccessPoint> _accessPointsInDatasource;
		private IList<AccessDoor> _accessDoorsInDatasource;
		private IList<Input> _inputsInDatasource;
		private IList<FunctionKey> _functionKeysInDatasource;
		private IList<AccessZone> _accessZonesInDatasource;
		private IList<AlarmZone> _alarmZonesInDatasource;
		private IList<AutomationPoint> _automationPointsInDatasource;

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor of event log filter import implementation.
		/// </summary>
		/// <param name="serverProxy">Proxy for communication with server interface.</param>
		public ImportEventLogFilter(IServerProxy serverProxy, IImportSource importSource)
		{
			// Every service is resolved from the proxy, so a missing proxy has to fail here before
			// any GetService call.
			if(serverProxy == null)
				throw new ArgumentNullException("serverProxy");
			_objectMapper = serverProxy.GetService<IEventLogFilterMapper>();
			_eventLogService = serverProxy.GetService<IEventLogProxyService>();
			_personService = serverProxy.GetService<IAccessUserPersonProxyService>();
			_assetService = serverProxy.GetService<IAccessUserAssetProxyService>();
			_groupService = serverProxy.GetService<IAccessUserGroupProxyService>();
			_networkService = serverProxy.GetService<INetworkProxyService>();
			_accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
			_accessPointService = serverProxy.GetService<IAccessPointProxyService>();
			_accessDoorsService = serverProxy.GetService<IAccessDoorProxyService>();
			_accessZoneService = serverProxy.GetService<IAccessZoneProxyService>();
			_alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();
			_automationPointService = serverProxy.GetService<IAutomationPointProxyService>();
			_operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
			_authorizationService = serverProxy.GetService<IAuthorizationService>();

			// Only this service is checked for null; it supplies controllers, inputs and function
			// keys.
			if(_accessControllerService == null)
				throw new ArgumentNullException("AccessControllerService");
			// The source is cast to the RACS-specific interface, because GetEventLogFilters is
			// declared there.
			_importSource = importSource as IRacsImportSource;
		}

		#endregion

		#region Members of IImportCommand

	    /// <summary>
	    /// Runs the whole import on the calling thread; items already processed stay imported if
	    /// cancellation stops the loop.
	    /// </summary>
	    public void Execute(CancellationToken cancellationToken)
		{
			// The operator action is recorded before any data is read, so it is logged even when
			// the run is cancelled or every item fails.
			_operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)OperatorAction.Actions.ImportEventLogFilter, (short)OperatorAction.Details.EventLogFilters);

			// The existing filters and all lookup lists are read once here and are not refreshed
			// while the items are processed.
			_objectsInDatasource = _eventLogService.GetAllFilters();
			_eventsInDatasource = _eventLogService.GetAllEvents();
			_eventLogEntryCategoriesInDatasource = _eventLogService.GetAllCategories();
			_personsInDatasource = _personService.GetAllListItems();
			_visitorsInDatasource = _personService.GetAllVisitorsListItems();
			_assetsInDatasource = _assetService.GetAllListItems();
			_groupsInDatasource = _groupService.GetAllListItems();
			_networksInDatasource = _networkService.GetAllListItems();
			_accessControllersInDatasource = _accessControllerService.GetAllListItems();
			_accessPointsInDatasource = _accessPointService.GetAllListItems();
			_accessDoorsInDatasource = _accessDoorsService.GetAllListItems();
			_inputsInDatasource = _accessControllerService.GetAllInputs();
			_functionKeysInDatasource = _accessControllerService.GetAllFunctionKeys();
			_accessZonesInDatasource = _accessZoneService.GetAllListItems();
			_alarmZonesInDatasource = _alarmZoneService.GetAllListItems();
			_automationPointsInDatasource = _automationPointService.GetAllListItems();

			// Data from the import source; each item is handled independently, so one failure does
			// not stop the rest.
			IList<EventLogFilterData> itemsToImport = _importSource.GetEventLogFilters();

			_dataToImportCount = itemsToImport.Count;

			int processedEntities = 0;

			foreach(EventLogFilterData inputData in itemsToImport)
			{
				// Cancellation is checked before each item, so the item in progress finishes and
				// no progress event is raised for skipped items.
				if(cancellationToken.IsCancellationRequested)
					return;
				// Matching is by filter name only; an existing filter is updated, never replaced.
				if(AlreadyExist(inputData.Name))
					Update(inputData);
				else
					Insert(inputData);

				// Progress counts items whether they succeeded or failed, so the last item always
				// reports 100.
				NotifyProgress(++processedEntities);
			}
		}

		/// <summary>
		/// Uses string.Equals, an ordinal case-sensitive comparison, so "Doors" and "doors" count
		/// as different filters.
		/// </summary>
		private bool AlreadyExist(string name)
		{
			return _objectsInDatasource.Any(x => x.Name.Equals(name));
		}

		/// <summary>
		/// Only LimitResult is copied from the incoming data; every other setting of the existing
		/// filter is kept as stored.
		/// </summary>
		private void Update(EventLogFilterData inputData)
		{
			try
			{
				// Looks up the same filter AlreadyExist found, using == which for strings gives
				// the same ordinal result.
				EventLogFilter objectToImport = _objectsInDatasource.FirstOrDefault(filter => filter.Name == inputData.Name);
				if(objectToImport != null)
				{
					// A copy is taken before the change so the service receives both the original
					// and the modified filter.
					EventLogFilter originalFilter = objectToImport.Clone();
					objectToImport.LimitResult = inputData.LimitResult;

					_eventLogService.UpdateFilter(originalFilter, objectToImport);
				}
			}
			catch(Exception ex)
			{
				LogAndNotifyError(ex.Message);
			}
		}

		/// <summary>
		/// Builds a new filter from the incoming data and sends it to the server; any exception is
		/// reported and the next item continues.
		/// </summary>
		private void Insert(EventLogFilterData inputData)
		{
			try
			{
				// The mapper fills the plain fields; the creator then replaces the reference lists
				// with ID strings resolved from the cached lookup lists.
				EventLogFilter eventLogFilter = _objectMapper.Map(inputData);
				// Names that cannot be resolved are reported one by one during Fill but do not
				// stop the insert, so a filter can be saved with fewer references than requested.
				var creator = new EventLogFilterCreator(this, inputData);
				creator.Fill(eventLogFilter);

				_eventLogService.InsertFilter(eventLogFilter);
			}
			catch(ValidationException exception)
			{
				// Only the first validation message is reported, prefixed with the localized
				// validation error text, for example "prefix: message".
				string validationInfo = exception.ValidationResult.ValidationInformations.First().Message;
				string error = "{0}: {1}".FormatWith(
					Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationInfo);
				LogAndNotifyError(error);
			}
			catch(Exception ex)
			{
				LogAndNotifyError(ex.Message);
			}
		}

		/// <summary>
		/// Every error goes both to the class logger and to subscribers of the Error event.
		/// </summary>
		private void LogAndNotifyError(string errorText)
		{
			_logger.Error(errorText);
			NotifyError(errorText);
		}

		private void NotifyError(string errorText)
		{
			if(Error != null)
				Error(new ImportMessageEventArgs(errorText));
		}

		/// <summary>
		/// No percentage is computed when nobody listens to ProgressChanged.
		/// </summary>
		private void NotifyProgress(int processedEntities)
		{
			if(ProgressChanged != null)
			{
				// Integer percentage, truncated: with 3 items the reported values are 33, 66 and
				// 100.
				int ratio = processedEntities*100/_dataToImportCount;
				ProgressChanged(new ImportProgressChangedEventArgs(ratio));
			}
		}

		/// <summary>
		/// Converts one incoming filter's name lists into the comma-separated ID and type-code
		/// strings stored on EventLogFilter, reading the importer's cached lists and reporting
		/// misses through it.
		/// </summary>
		private class EventLogFilterCreator
		{
			private readonly ImportEventLogFilter _importer;
			private readonly EventLogFilterData _eventLogFilterData;

			public EventLogFilterCreator(ImportEventLogFilter importer, EventLogFilterData eventLogFilterData)
			{
				_importer = importer;
				_eventLogFilterData = eventLogFilterData;
			}

			/// <summary>
			/// Order matters: Locations, Sources and Users read the ID strings set just before
			/// them, so each must be computed after its related lists.
			/// </summary>
			public void Fill(EventLogFilter eventLogFilter)
			{
				eventLogFilter.Severities = GetSeverities();
				eventLogFilter.Events = GetEvents();
				eventLogFilter.Networks = GetNetworks();
				eventLogFilter.Controllers = GetControllers();
				eventLogFilter.Categories = GetCategories();
				eventLogFilter.Points = GetPoints();
				eventLogFilter.Doors = GetDoors();
				eventLogFilter.AccessZones = GetAccessZones();
				eventLogFilter.AlarmZones = GetAlarmZones();
				eventLogFilter.AutomationPoints = GetAutomationPoints();
				// Needs Points, Doors, AccessZones, AlarmZones and AutomationPoints already set on
				// the filter.
				eventLogFilter.Locations = GetLocations(eventLogFilter);
				eventLogFilter.PointSources = GetPointSources();
				eventLogFilter.Inputs = GetInputs();
				eventLogFilter.FunctionKeys = GetFunctionKeys();
				// Needs PointSources, Inputs and FunctionKeys already set on the filter.
				eventLogFilter.Sources = GetSources(eventLogFilter);
				eventLogFilter.Persons = GetPersons();
				eventLogFilter.Assets = GetAssets();
				eventLogFilter.Groups = GetGroups();
				// Needs Persons, Assets and Groups already set on the filter.
				eventLogFilter.Users = GetUsers(eventLogFilter);
			}

			/// <summary>
			/// Severity values are joined as given with no lookup; null or empty gives an empty
			/// string.
			/// </summary>
			private string GetSeverities()
			{
				return _eventLogFilterData.Severities == null || _eventLogFilterData.Severities.Empty()
					? string.Empty
					: string.Join(",", _eventLogFilterData.Severities);
			}

			/// <summary>
			/// Keeps only event codes that exist in the cached events; for codes 5, 7 and 9 where 7
			/// is unknown, the result is "5,9" and one error names 7.
			/// </summary>
			private string GetEvents()
			{
				if(_eventLogFilterData.Events.Empty())
					return string.Empty;

				var sb = new System.Text.StringBuilder();

				foreach(int eventCode in _eventLogFilterData.Events)
				{
					// Events are matched by numeric code, not by name like the other lists.
					if(_importer._eventsInDatasource.Any(ev => ev.Code == eventCode))
						sb.Append(eventCode).Append(',');
					else
						_importer.LogAndNotifyError(ImportExceptionMessagesLocalization.EventLogFilterEventCodeNotFound
							.FormatWith(eventCode, _eventLogFilterData.Name));
				}

				return GetPreparedOrEmptyString(sb);
			}

			private string GetNetworks()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.Networks,
					_importer._networksInDatasource, ImportExceptionMessagesLocalization.EventLogFilterNetworkNotFound);
			}

			private string GetControllers()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.Controllers,
					_importer._accessControllersInDatasource, ImportExceptionMessagesLocalization.EventLogFilterControllerNotFound);
			}

			private string GetCategories()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.Categories,
					_importer._eventLogEntryCategoriesInDatasource, ImportExceptionMessagesLocalization.EventLogFilterCategoryNotFound);
			}

			private string GetPoints()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.Points,
					_importer._accessPointsInDatasource, ImportExceptionMessagesLocalization.EventLogFilterPointNotFound);
			}

			private string GetDoors()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.Doors,
					_importer._accessDoorsInDatasource, ImportExceptionMessagesLocalization.EventLogFilterDoorNotFound);
			}

			private string GetAccessZones()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.AccessZone,
					_importer._accessZonesInDatasource, ImportExceptionMessagesLocalization.EventLogFilterAccessZoneNotFound);
			}

			private string GetAlarmZones()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.AlarmZone,
					_importer._alarmZonesInDatasource, ImportExceptionMessagesLocalization.EventLogFilterAlarmZoneNotFound);
			}

			private string GetAutomationPoints()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.AutomationPoints,
					_importer._automationPointsInDatasource, ImportExceptionMessagesLocalization.EventLogFilterAutomationPointNotFound);
			}

			/// <summary>
			/// Point sources are resolved against the same access point list and use the same
			/// "point not found" message as points.
			/// </summary>
			private string GetPointSources()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.PointSources,
					_importer._accessPointsInDatasource, ImportExceptionMessagesLocalization.EventLogFilterPointNotFound);
			}

			private string GetInputs()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.Inputs,
					_importer._inputsInDatasource, ImportExceptionMessagesLocalization.EventLogFilterInputNotFound);
			}

			private string GetFunctionKeys()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.FunctionKeys,
					_importer._functionKeysInDatasource, ImportExceptionMessagesLocalization.EventLogFilterFunctionKeyNotFound);
			}

			/// <summary>
			/// Persons are looked up first among person list items and then among visitors; a name
			/// found in both resolves to the person ID.
			/// </summary>
			private string GetPersons()
			{
				if(_eventLogFilterData.Persons.Empty())
					return string.Empty;

				var sb = new System.Text.StringBuilder();

				foreach(string personName in _eventLogFilterData.Persons)
				{
					AccessUserPerson person = _importer._personsInDatasource.FirstOrDefault(p => p.Name == personName);
					if(person != null)
					{
						sb.Append(person.ID).Append(',');
					}
					else
					{
						// Visitor IDs go into the same Persons string as person IDs, with nothing
						// to mark which is which.
						AccessUserVisitor visitor = _importer._visitorsInDatasource.FirstOrDefault(p => p.Name == personName);
						if(visitor != null)
						{
							sb.Append(visitor.ID).Append(',');
						}
						else
						{
							_importer.LogAndNotifyError(ImportExceptionMessagesLocalization.EventLogFilterPersonNotFound
								.FormatWith(personName, _eventLogFilterData.Name));
						}
					}
				}

				return GetPreparedOrEmptyString(sb);
			}

			private string GetAssets()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.Assets,
					_importer._assetsInDatasource, ImportExceptionMessagesLocalization.EventLogFilterAssetNotFound);
			}

			private string GetGroups()
			{
				return CreateStringForObjectsWithLoggingError(_eventLogFilterData.Groups,
					_importer._groupsInDatasource, ImportExceptionMessagesLocalization.EventLogFilterGroupNotFound);
			}

			/// <summary>
			/// Builds the list of location type codes the filter applies to, using both the
			/// requested types and whether the related object lists were resolved.
			/// </summary>
			private string GetLocations(EventLogFilter partiallyFilledFilter)
			{
				// An explicitly empty list gives no location types; a null list means no type
				// restriction, and every type is then decided by ShouldBeIncluded.
				if(_eventLogFilterData.Locations != null && _eventLogFilterData.Locations.Empty())
					return string.Empty;
				var codesToInclude = new Dictionary<short, bool>
					{
						{
							(short)ObjectTypes.EventLogLocationAccessPoint,
							ShouldBeIncluded(_eventLogFilterData.Locations, _eventLogFilterData.Points,
								partiallyFilledFilter.Points, (short)ObjectTypes.EventLogLocationAccessPoint)
						},
						{
							(short)ObjectTypes.EventLogLocationAccessDoor,
							ShouldBeIncluded(_eventLogFilterData.Locations, _eventLogFilterData.Doors,
								partiallyFilledFilter.Doors, (short)ObjectTypes.EventLogLocationAccessDoor)
						},
						{
							(short)ObjectTypes.EventLogLocationAccessZone,
							ShouldBeIncluded(_eventLogFilterData.Locations, _eventLogFilterData.AccessZone,
								partiallyFilledFilter.AccessZones, (short)ObjectTypes.EventLogLocationAccessZone)
						},
						{
							(short)ObjectTypes.EventLogLocationAlarmZone,
							ShouldBeIncluded(_eventLogFilterData.Locations, _eventLogFilterData.AlarmZone,
								partiallyFilledFilter.AlarmZones, (short)ObjectTypes.EventLogLocationAlarmZone)
						},
						{
							(short)ObjectTypes.EventLogLocationAutomationPoint,
							ShouldBeIncluded(_eventLogFilterData.Locations, _eventLogFilterData.AutomationPoints,
								partiallyFilledFilter.AutomationPoints, (short)ObjectTypes.EventLogLocationAutomationPoint)
						}
					};

				return PrepareTypesStringByCodes(codesToInclude);
			}

			/// <summary>
			/// Same scheme as GetLocations for source types; the access point type code is reused
			/// here for point sources.
			/// </summary>
			private string GetSources(EventLogFilter partiallyFilledFilter)
			{
				if(_eventLogFilterData.Sources != null && _eventLogFilterData.Sources.Empty())
					return string.Empty;
				var codesToInclude = new Dictionary<short, bool>
					{
						{
							(short)ObjectTypes.EventLogLocationAccessPoint,
							ShouldBeIncluded(_eventLogFilterData.Sources, _eventLogFilterData.PointSources,
								partiallyFilledFilter.PointSources, (short)ObjectTypes.EventLogLocationAccessPoint)
						},
						{
							(short)ObjectTypes.EventLogLocationInput,
							ShouldBeIncluded(_eventLogFilterData.Sources, _eventLogFilterData.Inputs,
								partiallyFilledFilter.Inputs, (short)ObjectTypes.EventLogLocationInput)
						},
						{
							(short)ObjectTypes.EventLogLocationFunctionKey,
							ShouldBeIncluded(_eventLogFilterData.Sources, _eventLogFilterData.FunctionKeys,
								partiallyFilledFilter.FunctionKeys, (short)ObjectTypes.EventLogLocationFunctionKey)
						}
					};

				return PrepareTypesStringByCodes(codesToInclude);
			}

			/// <summary>
			/// Same scheme as GetLocations for user types, with persons, assets and groups.
			/// </summary>
			private string GetUsers(EventLogFilter partiallyFilledFilter)
			{
				if(_eventLogFilterData.Users != null && _eventLogFilterData.Users.Empty())
					return string.Empty;
				var codesToInclude = new Dictionary<short, bool>
					{
						{
							(short)ObjectTypes.EventLogUserPerson,
							ShouldBeIncluded(_eventLogFilterData.Users, _eventLogFilterData.Persons,
								partiallyFilledFilter.Persons, (short)ObjectTypes.EventLogUserPerson)
						},
						{
							(short)ObjectTypes.EventLogUserAsset,
							ShouldBeIncluded(_eventLogFilterData.Users, _eventLogFilterData.Assets,
								partiallyFilledFilter.Assets, (short)ObjectTypes.EventLogUserAsset)
						},
						{
							(short)ObjectTypes.EventLogUserGroup,
							ShouldBeIncluded(_eventLogFilterData.Users, _eventLogFilterData.Groups,
								partiallyFilledFilter.Groups, (short)ObjectTypes.EventLogUserGroup)
						}
					};

				return PrepareTypesStringByCodes(codesToInclude);
			}

			/// <summary>
			/// Resolves each name to the ID of the first cached entity with that exact name;
			/// unknown names are reported with the filter name and skipped.
			/// </summary>
			private string CreateStringForObjectsWithLoggingError<T>(IList<string> objectsNames, IList<T> objectsInDatasource, string notFoundError)
				where T : NamedEntityBase
			{
				if(objectsNames.Empty())
					return string.Empty;

				var sb = new System.Text.StringBuilder();

				foreach(string objectName in objectsNames)
				{
					// Names are compared with ordinal ==, so a difference in case counts as not
					// found.
					T obj = objectsInDatasource.FirstOrDefault(o => o.Name == objectName);
					if(obj != null)
						sb.Append(obj.ID).Append(',');
					else
						_importer.LogAndNotifyError(notFoundError.FormatWith(objectName, _eventLogFilterData.Name));
				}

				return GetPreparedOrEmptyString(sb);
			}

			/// <summary>
			/// Joins the codes whose flag is true; for example, with only the door and alarm zone
			/// flags set the result is those two codes separated by a comma.
			/// </summary>
			private string PrepareTypesStringByCodes(Dictionary<short, bool> codesToInclude)
			{
				var sb = new System.Text.StringBuilder();
				foreach(KeyValuePair<short, bool> pair in codesToInclude)
				{
					if(pair.Value)
						sb.Append(pair.Key).Append(",");
				}

				return GetPreparedOrEmptyString(sb);
			}

			/// <summary>
			/// Decides whether one type code goes into a type string. The type must be requested,
			/// or no type list given, and the related names must be absent or have produced a
			/// non-empty ID string.
			/// </summary>
			private bool ShouldBeIncluded(IList<short> objectTypes, IList<string> objectsNames, string objectsFilter,
				short objectCode)
			{
				if(objectTypes == null)
				{
					// With no type list, a type is dropped only when names were given but none
					// resolved; for example, Points = ["Gate"] with no match leaves Points empty,
					// so the access point type is left out.
					if(objectsNames == null || objectsNames.Count == 0 || (objectsNames.Count > 0 && !objectsFilter.IsNullOrEmpty()))
						return true;
				}
				else
				{
					// With a type list, the code must be listed and then the same name check
					// applies.
					if(objectTypes.Contains(objectCode))
					{
						if(objectsNames == null || objectsNames.Count == 0 || (objectsNames.Count > 0 && !objectsFilter.IsNullOrEmpty()))
							return true;
					}
				}

				return false;
			}

			/// <summary>
			/// Returns the built text without its trailing separator, or an empty string when
			/// nothing was appended; for IDs 4 and 9 the builder holds "4,9," and this returns
			/// "4,9".
			/// </summary>
			private string GetPreparedOrEmptyString(System.Text.StringBuilder sb)
			{
				if(sb.Length > 0)
				{
					RemoveLastComma(sb);
					return sb.ToString();
				}

				return string.Empty;
			}

			/// <summary>
			/// Shortening Length by one drops the final character in place, without building a new
			/// string.
			/// </summary>
			private void RemoveLastComma(System.Text.StringBuilder sb)
			{
				if(sb[sb.Length - 1] == ',')
					--sb.Length;
			}
		}

		/// <summary>
		/// Identifies this command as the event log filter import.
		/// </summary>
		public ImportObjectType ImportObjectType => ImportObjectTypes.EventLogFilter;

	    /// <summary>
	    /// ProgressChanged and Error are raised by this class; handlers run on the thread that
	    /// calls Execute.
	    /// </summary>
	    public event ImportProgressChangedEventHandler ProgressChanged;
		public event ImportMessageEventHandler Info;
		public event ImportMessageEventHandler Warning;
		public event ImportMessageEventHandler Error;

		#endregion
	}

	#endregion
}
