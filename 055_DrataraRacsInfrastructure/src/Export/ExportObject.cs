/*
 * Holds one export file's content as a plain object graph with no behaviour of its own: a version
 * string, one default values object and a list per object type. Code that fills or reads a file
 * works on these properties directly, so nothing here checks the lists against each other or keeps
 * them in any order.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Infrastructure.Export
{
    /// <summary>
    /// The whole content of a RACS export file: the version of the program that wrote it and the
    /// objects of each type, as the import reads them back. Every list starts empty.
    /// </summary>
    public class ExportObject
    {
        /// <summary>
        /// Has no initializer, so it stays null until a caller sets it; nothing in this class fills
        /// it in from the running program.
        /// </summary>
        public string VersionInfo { get; set; }

        /// <summary>
        /// A single object rather than a list, and unlike the lists it is not created with the
        /// instance: a new ExportObject has DefaultValues null, so code that reads it has to handle
        /// null when no caller set it.
        /// </summary>
        public DefaultValuesData DefaultValues { get; set; }

        /// <summary>
        /// Each initializer runs per instance, so two ExportObjects never share a list; adding a
        /// group to one leaves the other's Groups empty. The setter is public, so a caller may put
        /// another list or null in place of the empty one.
        /// </summary>
        public IList<GroupData> Groups { get; set; } = new List<GroupData>();

        /// <summary>
        /// Persons and Visitors are separate lists; nothing here links a visitor to a person or
        /// moves entries between them.
        /// </summary>
        public IList<PersonData> Persons { get; set; } = new List<PersonData>();

        public IList<VisitorData> Visitors { get; set; } = new List<VisitorData>();

        /// <summary>
        /// Assets and their types travel in separate lists, as do credentials and factor types;
        /// this class keeps no link between an entry and its type.
        /// </summary>
        public IList<AssetData> Assets { get; set; } = new List<AssetData>();

        public IList<AssetTypeData> AssetTypes { get; set; } = new List<AssetTypeData>();

        public IList<CredentialData> Credentials { get; set; } = new List<CredentialData>();

        public IList<FactorTypeData> FactorTypes { get; set; } = new List<FactorTypeData>();

        public IList<CalendarData> Calendars { get; set; } = new List<CalendarData>();

        public IList<ScheduleData> Schedules { get; set; } = new List<ScheduleData>();

        public IList<TimeAttendanceModeData> TimeAttendanceModes { get; set; } = new List<TimeAttendanceModeData>();

        public IList<AuthenticationPolicyData> AuthenticationPolicies { get; set; } = new List<AuthenticationPolicyData>();

        public IList<AccessZoneData> AccessZones { get; set; } = new List<AccessZoneData>();

        public IList<AlarmZoneData> AlarmZones { get; set; } = new List<AlarmZoneData>();

        public IList<AccessPointData> AccessPoints { get; set; } = new List<AccessPointData>();

        public IList<AccessDoorData> AccessDoors { get; set; } = new List<AccessDoorData>();

        public IList<AutomationPointData> AutomationPoints { get; set; } = new List<AutomationPointData>();

        public IList<AutomationPointGroupData> AutomationPointGroups { get; set; } = new List<AutomationPointGroupData>();

        public IList<AccessDoorGroupData> AccessDoorGroups { get; set; } = new List<AccessDoorGroupData>();

        public IList<AccessControllerData> AccessControllers { get; set; } = new List<AccessControllerData>();

        public IList<NetworkData> Networks { get; set; } = new List<NetworkData>();

        /// <summary>
        /// Declared as IList, so a caller may assign an array; an array is fixed-size and Add on it
        /// throws NotSupportedException, while a List accepts any number of entries.
        /// </summary>
        public IList<AccessRightsData> AccessRights { get; set; } = new List<AccessRightsData>();

        public IList<AccessRightsGroupData> AccessRightsGroups { get; set; } = new List<AccessRightsGroupData>();

        public IList<CredentialDataInputData> CredentialDataInputs { get; set; } = new List<CredentialDataInputData>();

        public IList<FunctionKeyData> FunctionKeys { get; set; } = new List<FunctionKeyData>();

        public IList<InputData> Inputs { get; set; } = new List<InputData>();

        public IList<OutputData> Outputs { get; set; } = new List<OutputData>();

        public IList<ControlCommandData> ControlCommands { get; set; } = new List<ControlCommandData>();

        public IList<DeviceData> Devices { get; set; } = new List<DeviceData>();

        public IList<MainBoardData> MainBoards { get; set; } = new List<MainBoardData>();

        public IList<PowerSupplyData> PowerSupplies { get; set; } = new List<PowerSupplyData>();

        public IList<CustomFieldDefinitionData> CustomFieldDefinitions { get; set; } = new List<CustomFieldDefinitionData>();

        public IList<AttendanceZoneData> AttendanceZones { get; set; } = new List<AttendanceZoneData>();

        public IList<FingerprintDeviceData> FingerprintDevices { get; set; } = new List<FingerprintDeviceData>();

        public IList<ObjectMapData> ObjectMaps { get; set; } = new List<ObjectMapData>();

        public IList<CctvDeviceData> CctvDevices { get; set; } = new List<CctvDeviceData>();

        public IList<VideoLinkData> VideoLinks { get; set; } = new List<VideoLinkData>();

        public IList<ImageLinkData> ImageLinks { get; set; } = new List<ImageLinkData>();

        public IList<OrganizationData> Organizations { get; set; } = new List<OrganizationData>();

        public IList<OperatorData> Operators { get; set; } = new List<OperatorData>();

        public IList<RoleData> Roles { get; set; } = new List<RoleData>();

        public IList<DisplayData> Displays { get; set; } = new List<DisplayData>();

        public IList<EventLogFilterData> EventLogFilters { get; set; } = new List<EventLogFilterData>();

        public IList<EventLogEntryCategoryData> EventLogEntryCategories { get; set; } = new List<EventLogEntryCategoryData>();

        public IList<EventData> Events { get; set; } = new List<EventData>();
    }
}
