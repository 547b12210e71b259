/*
 * Imports access rights records from a RACS import source into the server, inserting records whose
 * name is new and updating those whose name already exists. Execute logs the operator action and
 * then loads every related entity list once. Name lookups read these cached lists to turn the
 * names in the source data into IDs. Each record becomes an access rights entity plus its access
 * rules, and on update only rules not already stored are added. A failing record or rule is logged
 * and raised through the Error event instead of stopping the loop, and progress is reported after
 * each record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;
using ImportProcessLocalization = Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization;

namespace Dratara.Racs.Infrastructure.Import
{
	public class ImportAccessRights : IImportCommand
	{
		/// <summary>
		/// One logger shared by all instances; every caught failure is written here before the
		/// Error event is raised.
		/// </summary>
		private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Set by Execute from the source count and used as the divisor in NotifyProgress.
		/// </summary>
		private int _accessRightsToImportCount = 0;

		private readonly IAccessRightsProxyService _accessRightsService;
		private readonly IRacsImportSource _importSource;
		private readonly IAccessRightsMapper _accessRightsMapper;
		private readonly IAccessRuleMapper _accessRuleMapper;
		private readonly IAccessZoneProxyService _accessZoneProxyService;
		private readonly IAccessPointProxyService _accessPointProxyService;
		private readonly IAlarmZoneProxyService _alarmZoneProxyService;
		private readonly IAccessDoorProxyService _accessDoorProxyService;
		private readonly IAutomationPointProxyService _automationPointProxyService;
		private readonly IAccessDoorGroupProxyService _accessDoorGroupProxyService;
		private readonly IAccessRightsGroupProxyService _accessRightsGroupProxyService;
		private readonly IAutomationPointGroupProxyService _automationPointGroupProxyService;
		private readonly IAccessUserAssetProxyService _accessUserAssetService;
		private readonly IScheduleProxyService _scheduleProxyService;
		private readonly IFunctionGroupProxyService _functionGroupsService;
		private readonly ITimeAttendanceModeProxyService _timeAttendanceModeProxyService;
		private readonly IOperatorActivityLogger _operatorActivityLogger;
		private readonly IAuthorizationService _authorizationService;

		/// <summary>
		/// Snapshots filled by Execute before any record is handled. Insert, Update and the lookup
		/// helpers read only these lists, so Execute's loading must run first. Records inserted
		/// during the run are not added to them.
		/// </summary>
		private IList<AccessRights> _accessRightsInDatasource;
		private IList<AccessUserAsset> _accessUserAssets;
		private IList<AccessPoint> _accessPoints;
		private IList<AlarmZone> _alarmZones;
		private IList<AccessZone> _accessZones;
		private IList<AccessDoor> _accessDoors;
		private IList<AccessDoorGroup> _accessDoorGroups;
		private IList<AccessRightsGroup> _accessRightsGroups;
		private IList<AutomationPoint> _automationPoints;
		private IList<AutomationPointGroup> _automationPointGroups;
		private IList<Schedule> _schedules;
		private IList<FunctionGroup> _functionGroups;
		private IList<TimeAttendanceMode> _timeAttendanceModes;

		/// <summary>
		/// Every proxy service is resolved here, but only the access rights service and the import
		/// source are checked for null.
		/// </summary>
		public ImportAccessRights(IServerProxy serverProxy, IImportSource importSource)
		{
			if (serverProxy == null)
			{
				throw new ArgumentNullException("serverProxy");
			}

			_accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();
			_accessRightsMapper = serverProxy.GetService<IAccessRightsMapper>();
			_accessRuleMapper = serverProxy.GetService<IAccessRuleMapper>();
			_accessZoneProxyService = serverProxy.GetService<IAccessZoneProxyService>();
			_alarmZoneProxyService = serverProxy.GetService<IAlarmZoneProxyService>();
			_accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();
			_accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();
			_automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();
			_accessDoorGroupProxyService = serverProxy.GetService<IAccessDoorGroupProxyService>();
			_accessRightsGroupProxyService = serverProxy.GetService<IAccessRightsGroupProxyService>();
			_automationPointGroupProxyService = serverProxy.GetService<IAutomationPointGroupProxyService>();
			_accessUserAssetService = serverProxy.GetService<IAccessUserAssetProxyService>();
			_scheduleProxyService = serverProxy.GetService<IScheduleProxyService>();
			_functionGroupsService = serverProxy.GetService<IFunctionGroupProxyService>();
			_timeAttendanceModeProxyService = serverProxy.GetService<ITimeAttendanceModeProxyService>();
			_operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
			_authorizationService = serverProxy.GetService<IAuthorizationService>();

			if (_accessRightsService == null)
			{
				throw new ArgumentNullException("accessRightsService");
			}
			if (importSource == null)
			{
				throw new ArgumentNullException("importSource");
			}
			// The as-cast gives null when importSource does not implement IRacsImportSource, and
			// Execute calls GetAccessRights on this field.
			_importSource = importSource as IRacsImportSource;
		}

		public event ImportProgressChangedEventHandler ProgressChanged;
		public event ImportMessageEventHandler Info;
		public event ImportMessageEventHandler Warning;
		public event ImportMessageEventHandler Error;

		/// <summary>
		/// Identifies this command as the access rights import.
		/// </summary>
		public ImportObjectType ImportObjectType => ImportObjectTypes.AccessRights;

		/// <summary>
		/// Loads the lookup snapshots, reads all records from the source, and routes each one to
		/// Update or Insert by name. Cancellation is checked before each record. Returning on
		/// cancel leaves records already written in place and reports no further progress.
		/// </summary>
		public void Execute(CancellationToken cancellationToken)
		{
			// The import is logged for the current session before any data is read.
			_operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short) ObjectType.AccessRuleApply, (short) ActionType.Import);

			// Each list is fetched once per run, so one server call per entity type serves all
			// name lookups in this import.
			_accessRightsInDatasource = _accessRightsService.GetAllListItems();
			_accessPoints = _accessPointProxyService.GetAllListItems();
			_alarmZones = _alarmZoneProxyService.GetAllListItems();
			_accessZones = _accessZoneProxyService.GetAllListItems();
			_accessDoors = _accessDoorProxyService.GetAllListItems();
			_accessDoorGroups = _accessDoorGroupProxyService.GetAllListItems();
			_accessRightsGroups = _accessRightsGroupProxyService.GetAllListItems();
			_automationPoints = _automationPointProxyService.GetAllListItems();
			_automationPointGroups = _automationPointGroupProxyService.GetAllListItems();
			_accessUserAssets = _accessUserAssetService.GetAllListItems();
			_schedules = _scheduleProxyService.GetAllListItems();
			_functionGroups = _functionGroupsService.GetAllListItems();
			_timeAttendanceModes = _timeAttendanceModeProxyService.GetAllListItems();

			var racsAccessRights = _importSource.GetAccessRights();

			// When the source returns no records the loop body never runs, so NotifyProgress never
			// divides by this zero.
			_accessRightsToImportCount = racsAccessRights.Count;

			var processedAccessRights = 0;

			foreach (var accessRightsData in racsAccessRights)
			{
				if (cancellationToken.IsCancellationRequested)
				{
					return;
				}

				// Existence is decided against the snapshot taken above, so a name that appears
				// twice in the source is inserted both times if it was absent at the start.
				if (AccessRightsAlreadyExist(accessRightsData.Name))
				{
					Update(accessRightsData);
				}
				else
				{
					Insert(accessRightsData);
				}

				// Pre-increment makes the first record report 1; with 4 records the third call
				// reports 75 percent.
				NotifyProgress(++processedAccessRights);
			}

		}

		/// <summary>
		/// Maps the record, sets its function group, stores it, then adds each mapped rule under
		/// the returned ID. If the insert of the record or of a rule throws, the catch blocks below
		/// report it, and rules after the failing one are not added; the stored record is not
		/// removed.
		/// </summary>
		public void Insert(AccessRightsData accessRightsData)
		{
			try
			{
				var accessRights = _accessRightsMapper.Map(accessRightsData);

				// Non-function records need a function group that resolves by name; otherwise
				// GetFunctionGroupIdByName throws and the record is reported as an error and not
				// inserted.
				if (!accessRightsData.IsFunction)
				{
					accessRights.FunctionGroupID = GetFunctionGroupIdByName(accessRightsData.FunctionGroupName, accessRightsData.Name);
				}

				var accessRightsId = _accessRightsService.Insert(accessRights);

				var mappedAccessRules = MapAccessRuleDataList(accessRightsData.AccessRuleDataList);

				foreach (var accessRule in mappedAccessRules)
				{
					_accessRightsService.InsertAccessRule(accessRightsId, accessRule);
				}
			}
			catch (ValidationException ex)
			{
				// Only the first validation message is reported, even if the result holds several.
				var validationError = ex.ValidationResult.ValidationInformations.First().Message;
				var errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationError);
				_logger.Error(errorText);
				NotifyError(errorText);
			}
			catch (Exception ex)
			{
				_logger.Error(ex.Message);
				NotifyError(ex.Message);
			}
		}

		/// <summary>
		/// Rewrites an existing record from the source data and adds its missing rules. Rules
		/// already stored but absent from the source are kept, because this method only inserts
		/// rules.
		/// </summary>
		public void Update(AccessRightsData accessRightsData)
		{
			try
			{
				var existingAccessRights = GetAccessRightsByName(accessRightsData.Name);
				// A name missing from the snapshot ends the update silently; Execute only calls
				// this after AccessRightsAlreadyExist succeeded.
				if (existingAccessRights == null)
				{
					return;
				}

				// The clone is passed as the old state next to the new entity.
				var existingAccessRightsClone = existingAccessRights.Clone();
				var updatedAccessRights = _accessRightsMapper.Map(accessRightsData);
				// ID and GlobalID are copied from the stored record so the update targets the same
				// entity rather than the mapper's values.
				updatedAccessRights.ID = existingAccessRightsClone.ID;
				updatedAccessRights.GlobalID = existingAccessRightsClone.GlobalID;

				if (!accessRightsData.IsFunction)
				{
					updatedAccessRights.FunctionGroupID = GetFunctionGroupIdByName(accessRightsData.FunctionGroupName, accessRightsData.Name);
				}

				_accessRightsService.Update(existingAccessRightsClone, updatedAccessRights);

				var accessRightsId = existingAccessRightsClone.ID;
				var mappedAccessRules = MapAccessRuleDataList(accessRightsData.AccessRuleDataList);
				// Stored rules are fetched after the update, positive and negative together, to
				// filter out rules that would be duplicated.
				var allAccessRules = GetAllAccessRules(accessRightsId);

				foreach (var accessRule in mappedAccessRules)
				{
					if (!AccessRuleExists(accessRule, allAccessRules))
					{
						_accessRightsService.InsertAccessRule(accessRightsId, accessRule);
					}
				}
			}
			catch (ValidationException ex)
			{
				var validationError = ex.ValidationResult.ValidationInformations.First().Message;
				var errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationError);
				_logger.Error(errorText);
				NotifyError(errorText);
			}
			catch (Exception ex)
			{
				_logger.Error(ex.Message);
				NotifyError(ex.Message);
			}
		}

		/// <summary>
		/// Matches by exact name with string.Equals, so names that differ only in case count as
		/// different records.
		/// </summary>
		private bool AccessRightsAlreadyExist(string accessRightsName)
		{
			return _accessRightsInDatasource.Any(ar => ar.Name.Equals(accessRightsName));
		}

		/// <summary>
		/// Maps each rule on its own. A rule that throws is reported and dropped, so the returned
		/// list can be shorter than the input and the record is still saved with the rest.
		/// </summary>
		private IList<AccessRule> MapAccessRuleDataList(IList<AccessRuleData> accessRuleDataList)
		{
			var accessRules = new List<AccessRule>();

			foreach (var accessRuleData in accessRuleDataList)
			{
				try
				{
					var accessRuleToMap = _accessRuleMapper.Map(accessRuleData);

					// The parameter carries the ID resolved locally by object name, plus the
					// source's type and specifier.
					accessRuleToMap.Parameter =
						new AccessRuleParameter()
						{
							ParameterValue = GetParameterValue(accessRuleData),
							ParameterType = accessRuleData.ParameterType,
							ParameterSpecifier = accessRuleData.ParameterSpecifier
						};
					// The rules list, its dialogs and the access preview read the rule's own value,
					// where the mapper had put the exporting database's one.
					accessRuleToMap.ParameterValue = accessRuleToMap.Parameter.ParameterValue;

					// A rule without a schedule name keeps the mapper's ScheduleID; a name that
					// matches no schedule sets it to null without any error.
					if (!string.IsNullOrEmpty(accessRuleData.ScheduleName))
					{
						accessRuleToMap.ScheduleID = GetScheduleIdByName(accessRuleData.ScheduleName);
					}

					accessRules.Add(accessRuleToMap);
				}
				catch (Exception ex)
				{
					_logger.Error(ex.Message);
					NotifyError(ex.Message);
				}
			}

			return accessRules;
		}

		/// <summary>
		/// Resolves ParameterObjectName against the cached list selected by ParameterType and
		/// returns the first match's ID, or null when nothing matches. Notification passes the
		/// source value through unchanged, and unknown types give null. Names are compared exactly,
		/// so with duplicate names the one earlier in the list wins.
		/// </summary>
		private int? GetParameterValue(AccessRuleData accessRuleData)
		{
			switch (accessRuleData.ParameterType)
			{
				case (short)ParameterType.AccessPoint:
					var accessPoint = _accessPoints.FirstOrDefault(point => point.Name == accessRuleData.ParameterObjectName);
					return accessPoint != null ? accessPoint.ID : (int?)null;
				case (short)ParameterType.AccessZone:
					var accessZone = _accessZones.FirstOrDefault(zone => zone.Name == accessRuleData.ParameterObjectName);
					return accessZone != null ? accessZone.ID : (int?)null;
				case (short)ParameterType.AlarmZone:
					var alarmZone = _alarmZones.FirstOrDefault(zone => zone.Name == accessRuleData.ParameterObjectName);
					return alarmZone != null ? alarmZone.ID : (int?)null;
				case (short)ParameterType.AccessDoor:
					var accessDoor = _accessDoors.FirstOrDefault(door => door.Name == accessRuleData.ParameterObjectName);
					return accessDoor != null ? accessDoor.ID : (int?)null;
				case (short)ParameterType.AccessDoorGroup:
					var accessDoorGroup = _accessDoorGroups.FirstOrDefault(doorGroup => doorGroup.Name == accessRuleData.ParameterObjectName);
					return accessDoorGroup != null ? accessDoorGroup.ID : (int?)null;
				case (short)ParameterType.AccessRightGroup:
					var accessRightsGroup = _accessRightsGroups.FirstOrDefault(rightsGroup => rightsGroup.Name == accessRuleData.ParameterObjectName);
					return accessRightsGroup != null ? accessRightsGroup.ID : (int?)null;
				case (short)ParameterType.AutomationPoint:
					var automationPoint = _automationPoints.FirstOrDefault(point => point.Name == accessRuleData.ParameterObjectName);
					return automationPoint != null ? automationPoint.ID : (int?)null;
				case (short)ParameterType.AutomationGroup:
					var automationPointGroup = _automationPointGroups.FirstOrDefault(pointGroup => pointGroup.Name == accessRuleData.ParameterObjectName);
					return automationPointGroup != null ? automationPointGroup.ID : (int?)null;
				case (short)ParameterType.User:
					var accessUserAsset = _accessUserAssets.FirstOrDefault(asset => asset.Name == accessRuleData.ParameterObjectName);
					return accessUserAsset != null ? accessUserAsset.ID : (int?)null;
				case (short)ParameterType.TimeAttendanceMode:
					var timeAttendanceMode = _timeAttendanceModes.FirstOrDefault(taMode => taMode.Name == accessRuleData.ParameterObjectName);
					return timeAttendanceMode != null ? timeAttendanceMode.ID : (int?)null;
				case (short)ParameterType.Notification:
					return accessRuleData.ParameterValue;
				default:
					return null;
			}
		}

		/// <summary>
		/// Returns null when no schedule has this name, unlike the function group lookup, which
		/// throws.
		/// </summary>
		private int? GetScheduleIdByName(string scheduleName)
		{
			var schedule = _schedules.FirstOrDefault(s => s.Name == scheduleName);

			return schedule?.ID;
		}

		/// <summary>
		/// Throws with both the group name and the access rights name in the message. The caller's
		/// catch turns this into an error for that record.
		/// </summary>
		private int GetFunctionGroupIdByName(string functionGroupName, string accessRightsName)
		{
			var idFunctionGroup = _functionGroups.FirstOrDefault(group => group.Name == functionGroupName);
			if (idFunctionGroup == null)
			{
				throw new Exception(ImportExceptionMessagesLocalization.AccessRightFunctionGroupNotFound.FormatWith(functionGroupName, accessRightsName));
			}
			return idFunctionGroup.ID;
		}

		private AccessRights GetAccessRightsByName(string accessRightsName)
		{
			return _accessRightsInDatasource.FirstOrDefault(rights => rights.Name == accessRightsName);
		}

		/// <summary>
		/// Concatenates positive and negative rules into one list for AccessRuleExists.
		/// </summary>
		private IList<AccessRule> GetAllAccessRules(int accessRightsId)
		{
			var positiveAccessRules = _accessRightsService.GetPositiveAccessRules(accessRightsId);
			var negativeAccessRules = _accessRightsService.GetNegativeAccessRules(accessRightsId);
			return positiveAccessRules.Concat(negativeAccessRules).ToList();
		}

		/// <summary>
		/// A rule counts as existing when all seven compared fields match; IDs are not compared.
		/// The nullable ScheduleID and ParameterValue use lifted equality, so null equals null.
		/// </summary>
		private bool AccessRuleExists(AccessRule accessRule, IList<AccessRule> accessRulesToCheck)
		{
			return accessRulesToCheck.Any(ar => ar.Type == accessRule.Type
												&& ar.Target == accessRule.Target
												&& ar.TimeRangeSpecifier == accessRule.TimeRangeSpecifier
												&& ar.ScheduleID == accessRule.ScheduleID
												&& ar.ParameterValue == accessRule.ParameterValue
												&& ar.ParameterType == accessRule.ParameterType
												&& ar.ParameterSpecifier == accessRule.ParameterSpecifier);
		}

		/// <summary>
		/// Integer division truncates: 1 of 3 records reports 33, and the last record always
		/// reports 100.
		/// </summary>
		private void NotifyProgress(int processedPersons)
		{
			if (ProgressChanged != null)
			{
				int percentFinished = (processedPersons * 100) / _accessRightsToImportCount;
				ProgressChanged(new ImportProgressChangedEventArgs(percentFinished));
			}
		}

		/// <summary>
		/// Without subscribers the message is dropped here, but callers have already written it to
		/// the log.
		/// </summary>
		private void NotifyError(string errorText)
		{
			if (Error != null)
			{
				Error(new ImportMessageEventArgs(errorText));
			}
		}
	}
}
