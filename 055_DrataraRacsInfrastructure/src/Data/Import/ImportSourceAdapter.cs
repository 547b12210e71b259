/*
 * Supplies a base for import sources in which each IRacsImportSource member already has a neutral
 * answer: a new empty list for each data kind, new empty ParsingErrors, false for each flag except
 * CanUpdateGroupForExistingPersons, and null for default values. A subclass passes its parameters
 * to the constructor, which rejects null. It then overrides only the members for the data it can
 * actually read, so the rest report nothing to import.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure.Data.Import {

	/// <summary>
	/// Being abstract, it can only be used through a subclass, even though it declares no abstract
	/// members itself.
	/// </summary>
	public abstract class ImportSourceAdapter : IRacsImportSource {

		/// <summary>
		/// Set once by the constructor and non-null from then on unless a subclass reassigns it,
		/// since the field is protected and not readonly.
		/// </summary>
		protected IImportSourceParameters Parameters;

		protected ImportSourceAdapter(IImportSourceParameters parameters) {
			if (parameters == null) {
				throw new ArgumentNullException("parameters");
			}
			Parameters = parameters;
		}

		/// <summary>
		/// Returns a new empty list, so a source that overrides nothing declares no object types at
		/// all.
		/// </summary>
		public virtual IList<ImportObjectType> GetSupportedObjectTypes() {
			return new List<ImportObjectType>();
		}

		/// <summary>
		/// Returns false, and GetDirectoryServiceAttributes below returns an empty list, so by
		/// default the two agree that no directory attributes are used.
		/// </summary>
		public virtual bool UseDirectoryServiceAttributes() {
			return false;
		}

		public virtual IList<DirectoryServiceAttribute> GetDirectoryServiceAttributes() {
			return new List<DirectoryServiceAttribute>();
		}

		/// <summary>
		/// Every list getter builds a new list on each call, so a caller that adds to the result
		/// changes nothing the next call returns.
		/// </summary>
		public virtual IList<GroupData> GetGroups() {
			return new List<GroupData>();
		}

		/// <summary>
		/// The supported-property lists for groups, persons and credentials are not empty by
		/// default: each holds the single value None, whereas the data lists are empty.
		/// </summary>
		public virtual IList<GroupDataProperty> GetGroupSupportedProperties() {
			return new List<GroupDataProperty>() {
				GroupDataProperty.None
			};
		}

		public virtual bool UseDirectoryServiceGuidToCheckExistingGroups() {
			return false;
		}

		/// <summary>
		/// Each ParsingErrors getter returns a new instance, so errors are not shared between
		/// calls. Only groups, persons, credentials and visitors have one.
		/// </summary>
		public virtual ParsingErrors GetGroupsParsingErrors() {
			return new ParsingErrors();
		}

		public virtual IList<PersonData> GetPersons() {
			return new List<PersonData>();
		}

		public virtual IList<PersonDataProperty> GetPersonSupportedProperties() {
			return new List<PersonDataProperty>() {
				PersonDataProperty.None
			};
		}

		public virtual bool UseDirectoryServiceGuidToCheckExistingPersons() {
			return false;
		}

		/// <summary>
		/// The only boolean member that defaults to true, so a subclass must override it to answer
		/// false.
		/// </summary>
		public virtual bool CanUpdateGroupForExistingPersons() {
			return true;
		}

		public virtual ParsingErrors GetPersonsParsingErrors() {
			return new ParsingErrors();
		}

		public virtual IList<CredentialData> GetCredentials() {
			return new List<CredentialData>();
		}

		public virtual IList<CredentialDataProperty> GetCredentialSupportedProperties() {
			return new List<CredentialDataProperty>() {
				CredentialDataProperty.None
			};
		}

		public virtual bool UseCredentialTemplateValuesForUnsupportedProperties() {
			return false;
		}

		public virtual ParsingErrors GetCredentialsParsingErrors() {
			return new ParsingErrors();
		}

		/// <summary>
		/// The visitor parsing-errors getter is declared before GetVisitors, the reverse of the
		/// groups, persons and credentials members. Declaration order here has no effect on calls.
		/// </summary>
		public virtual ParsingErrors GetVisitorsParsingErrors() {
			return new ParsingErrors();
		}

		public virtual IList<VisitorData> GetVisitors() {
			return new List<VisitorData>();
		}

		/// <summary>
		/// From here on, each getter only returns an empty list, and none has a paired
		/// parsing-errors or supported-properties member.
		/// </summary>
		public virtual IList<AssetData> GetAssets() {
			return new List<AssetData>();
		}

		public virtual IList<AssetTypeData> GetAssetTypes() {
			return new List<AssetTypeData>();
		}

		public virtual IList<FactorTypeData> GetFactorTypes() {
			return new List<FactorTypeData>();
		}

		public virtual IList<CalendarData> GetCalendars() {
			return new List<CalendarData>();
		}

		public virtual IList<ScheduleData> GetSchedules() {
			return new List<ScheduleData>();
		}

		public virtual IList<TimeAttendanceModeData> GetTimeAttendanceModes() {
			return new List<TimeAttendanceModeData>();
		}

		public virtual IList<AuthenticationPolicyData> GetAuthenticationPolicies() {
			return new List<AuthenticationPolicyData>();
		}

		public virtual IList<AccessZoneData> GetAccessZones() {
			return new List<AccessZoneData>();
		}

		public virtual IList<AlarmZoneData> GetAlarmZones() {
			return new List<AlarmZoneData>();
		}

		public virtual IList<AccessPointData> GetAccessPoints() {
			return new List<AccessPointData>();
		}

		public virtual IList<AccessDoorData> GetAccessDoors() {
			return new List<AccessDoorData>();
		}

		public virtual IList<AutomationPointData> GetAutomationPoints() {
			return new List<AutomationPointData>();
		}

		public virtual IList<AutomationPointGroupData> GetAutomationPointGroups() {
			return new List<AutomationPointGroupData>();
		}

		public virtual IList<AccessDoorGroupData> GetAccessDoorGroups() {
			return new List<AccessDoorGroupData>();
		}

		public virtual IList<AccessControllerData> GetAccessControllers() {
			return new List<AccessControllerData>();
		}

		public virtual IList<NetworkData> GetNetworks() {
			return new List<NetworkData>();
		}

		public virtual IList<AccessRightsData> GetAccessRights() {
			return new List<AccessRightsData>();
		}

		public virtual IList<AccessRightsGroupData> GetAccessRightsGroups() {
			return new List<AccessRightsGroupData>();
		}

		public virtual IList<CredentialDataInputData> GetCredentialDataInputs() {
			return new List<CredentialDataInputData>();
		}

		public virtual IList<FunctionKeyData> GetFunctionKeys() {
			return new List<FunctionKeyData>();
		}

		public virtual IList<InputData> GetInputs() {
			return new List<InputData>();
		}

		public virtual IList<OutputData> GetOutputs() {
			return new List<OutputData>();
		}

		public virtual IList<ControlCommandData> GetControlCommands() {
			return new List<ControlCommandData>();
		}

		public virtual IList<DeviceData> GetDevices() {
			return new List<DeviceData>();
		}

		public virtual IList<MainBoardData> GetMainBoards() {
			return new List<MainBoardData>();
		}

		public virtual IList<PowerSupplyData> GetPowerSupplies() {
			return new List<PowerSupplyData>();
		}

		public virtual IList<CustomFieldDefinitionData> GetCustomFieldDefinitions() {
			return new List<CustomFieldDefinitionData>();
		}

		public virtual IList<AttendanceZoneData> GetAttendanceZones() {
			return new List<AttendanceZoneData>();
		}

		public virtual IList<FingerprintDeviceData> GetFingerprintDevices() {
			return new List<FingerprintDeviceData>();
		}

		public virtual IList<ObjectMapData> GetObjectMaps() {
			return new List<ObjectMapData>();
		}

		public virtual IList<CctvDeviceData> GetCctvDevices() {
			return new List<CctvDeviceData>();
		}

		public virtual IList<VideoLinkData> GetVideoLinks() {
			return new List<VideoLinkData>();
		}

		public virtual IList<ImageLinkData> GetImageLinks() {
			return new List<ImageLinkData>();
		}

		public virtual IList<OrganizationData> GetOrganizations() {
			return new List<OrganizationData>();
		}

		public virtual IList<OperatorData> GetOperators() {
			return new List<OperatorData>();
		}

		public virtual IList<RoleData> GetRoles() {
			return new List<RoleData>();
		}

		public virtual IList<DisplayData> GetDisplays() {
			return new List<DisplayData>();
		}

		public virtual IList<EventLogFilterData> GetEventLogFilters() {
			return new List<EventLogFilterData>();
		}

		public virtual IList<EventLogEntryCategoryData> GetEventLogEntryCategories() {
			return new List<EventLogEntryCategoryData>();
		}

		public virtual IList<EventData> GetEvents() {
			return new List<EventData>();
		}

		/// <summary>
		/// The one getter that returns null instead of an empty object, so callers must check for
		/// null before reading default values unless a subclass overrides it.
		/// </summary>
		public virtual DefaultValuesData GetDefaultValues() {
			return null;
		}
	}
}
