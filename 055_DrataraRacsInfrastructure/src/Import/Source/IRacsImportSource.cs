/*
 * Declares the members an import source exposes beyond IImportSource: one getter for each data
 * kind, supported-property lists and flags for groups, persons and credentials, and parsing-error
 * getters for those three and for visitors. ImportSourceAdapter implements each member with an
 * empty or false answer, so an implementer can derive from it and override only what it reads.
 */
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Infrastructure.Import.Source {
	
	public interface IRacsImportSource : IImportSource {

		/// <summary>
		/// Paired with GetDirectoryServiceAttributes below, and the adapter answers false and an
		/// empty list together.
		/// </summary>
		bool UseDirectoryServiceAttributes();

		IList<DirectoryServiceAttribute> GetDirectoryServiceAttributes();

		IList<GroupData> GetGroups();

		IList<GroupDataProperty> GetGroupSupportedProperties();

		/// <summary>
		/// Groups and persons each have their own directory GUID flag, so a source can choose it
		/// for one kind and not the other.
		/// </summary>
		bool UseDirectoryServiceGuidToCheckExistingGroups();

		ParsingErrors GetGroupsParsingErrors();

		IList<PersonData> GetPersons();

		IList<PersonDataProperty> GetPersonSupportedProperties();

		bool UseDirectoryServiceGuidToCheckExistingPersons();

		bool CanUpdateGroupForExistingPersons();

		ParsingErrors GetPersonsParsingErrors();

		IList<CredentialData> GetCredentials();

		IList<CredentialDataProperty> GetCredentialSupportedProperties();

		/// <summary>
		/// Credentials have this flag instead of a directory GUID flag, and they have no
		/// group-update flag.
		/// </summary>
		bool UseCredentialTemplateValuesForUnsupportedProperties();

		ParsingErrors GetCredentialsParsingErrors();

		/// <summary>
		/// Visitors have a parsing-errors getter but, unlike groups, persons and credentials, no
		/// supported-properties list.
		/// </summary>
		ParsingErrors GetVisitorsParsingErrors();

		IList<VisitorData> GetVisitors();

		IList<AssetData> GetAssets();

		IList<AssetTypeData> GetAssetTypes();

		IList<FactorTypeData> GetFactorTypes();

		IList<CalendarData> GetCalendars();

		IList<ScheduleData> GetSchedules();

		IList<TimeAttendanceModeData> GetTimeAttendanceModes();

		IList<AuthenticationPolicyData> GetAuthenticationPolicies();

		IList<AccessZoneData> GetAccessZones();

		IList<AlarmZoneData> GetAlarmZones();

		IList<AccessPointData> GetAccessPoints();

		IList<AccessDoorData> GetAccessDoors();

		IList<AutomationPointData> GetAutomationPoints();

		IList<AutomationPointGroupData> GetAutomationPointGroups();

		IList<AccessDoorGroupData> GetAccessDoorGroups();

		IList<AccessControllerData> GetAccessControllers();

		IList<NetworkData> GetNetworks();

		IList<AccessRightsData> GetAccessRights();

		IList<AccessRightsGroupData> GetAccessRightsGroups();

		IList<CredentialDataInputData> GetCredentialDataInputs();

		IList<FunctionKeyData> GetFunctionKeys();

		IList<InputData> GetInputs();

		IList<OutputData> GetOutputs();

		IList<ControlCommandData> GetControlCommands();

		IList<DeviceData> GetDevices();

		IList<MainBoardData> GetMainBoards();

		IList<PowerSupplyData> GetPowerSupplies();

		IList<CustomFieldDefinitionData> GetCustomFieldDefinitions();

		IList<AttendanceZoneData> GetAttendanceZones();

		IList<FingerprintDeviceData> GetFingerprintDevices();

		IList<ObjectMapData> GetObjectMaps();

		IList<CctvDeviceData> GetCctvDevices();

		IList<VideoLinkData> GetVideoLinks();

		IList<ImageLinkData> GetImageLinks();

		IList<OrganizationData> GetOrganizations();

		IList<OperatorData> GetOperators();

		IList<RoleData> GetRoles();

		IList<DisplayData> GetDisplays();

		IList<EventLogFilterData> GetEventLogFilters();

		IList<EventLogEntryCategoryData> GetEventLogEntryCategories();

		IList<EventData> GetEvents();

		/// <summary>
		/// The only member returning a single object rather than a list, and the adapter's default
		/// for it is null.
		/// </summary>
		DefaultValuesData GetDefaultValues();
	}
}
