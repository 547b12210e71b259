/*
 * Builds one ImportObjectType for each importable kind when the class is first used, and hands out
 * those same instances through read-only properties and a fresh list through All. Each instance
 * gets a numeric id, a localized plural name, optional enum values and a final number. The comment
 * above INPUT treats a lower final number as earlier in the import. Because the fields are static
 * initializers, any exception from the name lookups makes the whole class unusable for the rest of
 * the process.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Security.Localization;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Infrastructure.Data.Import {
	/// <summary>
	/// Holds the importable object kinds as shared single instances, so callers can compare
	/// them by reference and never build their own copies.
	/// </summary>
	public static class ImportObjectTypes {
		/// <summary>
		/// GROUP passes UserGroup as its third argument but only MultipleHotIdentities as the
		/// fourth, whereas PERSON and CREDENTIAL include their third value in the fourth. Its final
		/// number 30 places it after ASSET 29 and before PERSON 31.
		/// </summary>
		private static readonly ImportObjectType GROUP = new ImportObjectType(1026, SystemObjectNames.AccessUserGroupPlural, AccessUserGroupTypes.UserGroup, AccessUserGroupTypes.MultipleHotIdentities, true, 30);
		/// <summary>
		/// PERSON lists four user kinds, Visitor, Contractor, Person and Vendor, while VISITOR
		/// below narrows both enum arguments to Visitor alone.
		/// </summary>
		private static readonly ImportObjectType PERSON = new ImportObjectType(1027, SystemObjectNames.AccessUserPersonPlural, AccessUserGroupTypes.Person, new [] { AccessUserGroupTypes.Visitor, AccessUserGroupTypes.Contractor, AccessUserGroupTypes.Person, AccessUserGroupTypes.Vendor }, true, 31);
		private static readonly ImportObjectType VISITOR = new ImportObjectType(1029, SystemObjectNames.AccessUserVisitorPlural, AccessUserGroupTypes.Visitor, AccessUserGroupTypes.Visitor, true, 32);
		/// <summary>
		/// From ASSET on, a type with no enum values passes null and an empty Enum array, and every
		/// later field except CREDENTIAL follows that pattern.
		/// </summary>
		private static readonly ImportObjectType ASSET = new ImportObjectType(1028, SystemObjectNames.AccessUserAssetPlural, null, new Enum[0], true, 29);
		private static readonly ImportObjectType ASSET_TYPE = new ImportObjectType(1094, SystemObjectNames.AccessUserAssetTypePlural, null, new Enum[0], true, 28);
		/// <summary>
		/// FACTOR_TYPE is declared among the people kinds, yet its final number 5 puts it between
		/// CUSTOM_FIELD_DEFINITION 4 and CALENDAR 6. Declaration order carries no meaning here
		/// because no field reads another.
		/// </summary>
		private static readonly ImportObjectType FACTOR_TYPE = new ImportObjectType(1073, SystemObjectNames.CredentialAuthenticationFactorTypePlural, null, new Enum[0], true, 5);
		/// <summary>
		/// CREDENTIAL allows six credential template values, with the plain Credential value as its
		/// third argument.
		/// </summary>
		private static readonly ImportObjectType CREDENTIAL = new ImportObjectType(1025, SystemObjectNames.AccessCredentialPlural, CredentialTemplateTypes.Credential, new [] { CredentialTemplateTypes.Credential, CredentialTemplateTypes.PCCredential, CredentialTemplateTypes.HID13MhzCredential, CredentialTemplateTypes.HID125KhzCredential, CredentialTemplateTypes.MifareFormatACredential, CredentialTemplateTypes.MifareFormatBCredential }, true, 33);

		/// <summary>
		/// NETWORK has the lowest final number, 1, followed by ACCESS_CONTROLLER 2 and DEVICE 3.
		/// </summary>
		private static readonly ImportObjectType NETWORK = new ImportObjectType(1048, SystemObjectNames.NetworkPlural, null, new Enum[0], true, 1);
		private static readonly ImportObjectType ACCESS_CONTROLLER = new ImportObjectType(1041, SystemObjectNames.AccessControllerPlural, null, new Enum[0], true, 2);
		private static readonly ImportObjectType DEVICE = new ImportObjectType(1054, SystemObjectNames.DevicePlural, null, new Enum[0], true, 3);
		private static readonly ImportObjectType CUSTOM_FIELD_DEFINITION = new ImportObjectType(3127, SystemObjectNames.CustomFieldDefinitionPlural, null, new Enum[0], true, 4);
		/// <summary>
		/// Where no plural constant is used, the name comes from GetSystemObjectName called with
		/// the same number as the first argument, as 1034 here, and the two numbers match in every
		/// such line.
		/// </summary>
		private static readonly ImportObjectType CALENDAR = new ImportObjectType(1034, SystemObjectNames.GetSystemObjectName(1034), null, new Enum[0], true, 6);
		private static readonly ImportObjectType TA_MODE = new ImportObjectType(3205, SystemObjectNames.GetSystemObjectName(3205), null, new Enum[0], true, 7);
		private static readonly ImportObjectType AUTHENTICATION_POLICY = new ImportObjectType(1032, SystemObjectNames.AuthenticationPolicyPlural, null, new Enum[0], true, 8);
		private static readonly ImportObjectType SCHEDULE = new ImportObjectType(1036, SystemObjectNames.SchedulePlural, null, new Enum[0], true, 9);
		private static readonly ImportObjectType EVENT_LOG_ENTRY_CATEGORY = new ImportObjectType(1059, SystemObjectNames.GetSystemObjectName(1059), null, new Enum[0], true, 10);
		private static readonly ImportObjectType EVENT = new ImportObjectType(3135, SystemObjectNames.GetSystemObjectName(3135), null, new Enum[0], true, 11);
		/// <summary>
		/// ACCESS_DOOR_GROUP shares final number 12 with INPUT, OUTPUT, FUNCTION_KEY and
		/// CONTROL_COMMAND, so that number alone does not separate these five.
		/// </summary>
		private static readonly ImportObjectType ACCESS_DOOR_GROUP = new ImportObjectType(3001, SystemObjectNames.GetSystemObjectName(3001), null, new Enum[0], true, 12);
		private static readonly ImportObjectType ACCESS_DOOR = new ImportObjectType(1042, SystemObjectNames.GetSystemObjectName(1042), null, new Enum[0], true, 13);
		private static readonly ImportObjectType ACCESS_ZONE = new ImportObjectType(1030, SystemObjectNames.AccessZonePlural, null, new Enum[0], true, 14);
		private static readonly ImportObjectType ALARM_ZONE = new ImportObjectType(1069, SystemObjectNames.AlarmZonePlural, null, new Enum[0], true, 15);
		private static readonly ImportObjectType AUTOMATION_POINT_GROUP = new ImportObjectType(3012, SystemObjectNames.GetSystemObjectName(3012), null, new Enum[0], true, 16);
		private static readonly ImportObjectType AUTOMATION_POINT = new ImportObjectType(1077, SystemObjectNames.AutomationPointPlural, null, new Enum[0], true, 17);
		private static readonly ImportObjectType CREDENTIAL_DATA_INPUT = new ImportObjectType(1043, SystemObjectNames.CredentialDataInputPlural, null, new Enum[0], true, 18);
		/// <summary>
		/// ACCESS_POINT ranks 19, after CREDENTIAL_DATA_INPUT 18 and before ACCESS_RIGHTS 20.
		/// </summary>
		private static readonly ImportObjectType ACCESS_POINT = new ImportObjectType(1031, SystemObjectNames.AccessPointPlural, null, new Enum[0], true, 19);
		private static readonly ImportObjectType ACCESS_RIGHTS = new ImportObjectType(1039, SystemObjectNames.AccessRightsPlural, null, new Enum[0], true, 20);
		/// <summary>
		/// Final numbers run from 1 to 21 without gaps up to here. No type uses 22, and 26, 27, 34
		/// and 35 are unused too.
		/// </summary>
		private static readonly ImportObjectType ACCESS_RIGHTS_GROUPS = new ImportObjectType(1086, SystemObjectNames.AccessRightsGroupPlural, null, new Enum[0], true, 21);
		/// <summary>
		/// ORGANIZATION takes its name from the security localization, like ROLE and OPERATOR. Its
		/// final number 46 is the highest in the table, although it is declared just before ROLE 23
		/// and OPERATOR 24.
		/// </summary>
		private static readonly ImportObjectType ORGANIZATION = new ImportObjectType(2, SecurityObjectsNamesLocalization.OrganizationPlural, null, new Enum[0], true, 46);
		private static readonly ImportObjectType ROLE = new ImportObjectType(5, SecurityObjectsNamesLocalization.RolePlural, null, new Enum[0], true, 23);
		private static readonly ImportObjectType OPERATOR = new ImportObjectType(3, SecurityObjectsNamesLocalization.OperatorPlural, null, new Enum[0], true, 24);
		/// <summary>
		/// ATTENDANCE_ZONE at 25 is followed in rank by ASSET_TYPE 28, so the kinds ranked 28 to 33
		/// come after every kind declared from NETWORK to here except ORGANIZATION.
		/// </summary>
		private static readonly ImportObjectType ATTENDANCE_ZONE = new ImportObjectType(1072, SystemObjectNames.AttendanceZonePlural, null, new Enum[0], true, 25);
		// inputs, outputs, function keys and control commands before the doors, zones and points that are assigned them (they name only controllers, devices, schedules and access points)
		private static readonly ImportObjectType INPUT = new ImportObjectType(1049, SystemObjectNames.InputPlural, null, new Enum[0], true, 12);
		private static readonly ImportObjectType OUTPUT = new ImportObjectType(1050, SystemObjectNames.OutputPlural, null, new Enum[0], true, 12);
		private static readonly ImportObjectType FUNCTION_KEY = new ImportObjectType(1076, SystemObjectNames.FunctionKeyPlural, null, new Enum[0], true, 12);
		private static readonly ImportObjectType CONTROL_COMMAND = new ImportObjectType(1082, SystemObjectNames.ControlCommandPlural, null, new Enum[0], true, 12);
		/// <summary>
		/// MAIN_BOARD through DEFAULT_VALUES take consecutive final numbers 36 to 45, in
		/// declaration order.
		/// </summary>
		private static readonly ImportObjectType MAIN_BOARD = new ImportObjectType(1084, SystemObjectNames.GetSystemObjectName(1084), null, new Enum[0], true, 36);
		private static readonly ImportObjectType POWER_SUPPLY = new ImportObjectType(1083, SystemObjectNames.PowerSupplyPlural, null, new Enum[0], true, 37);
		private static readonly ImportObjectType CCTV_DEVICE = new ImportObjectType(1064, SystemObjectNames.CctvDevicePlural, null, new Enum[0], true, 38);
		/// <summary>
		/// FINGERPRINT_DEVICE uses the small id 10 but still takes its name from SystemObjectNames,
		/// unlike the other small ids 2, 3 and 5, which use the security names.
		/// </summary>
		private static readonly ImportObjectType FINGERPRINT_DEVICE = new ImportObjectType(10, SystemObjectNames.FingerprintDevicePlural, null, new Enum[0], true, 39);
		private static readonly ImportObjectType DISPLAY = new ImportObjectType(1091, SystemObjectNames.DisplayPlural, null, new Enum[0], true, 40);
		private static readonly ImportObjectType VIDEO_LINK = new ImportObjectType(1065, SystemObjectNames.GetSystemObjectName(1065), null, new Enum[0], true, 41);
		private static readonly ImportObjectType IMAGE_LINK = new ImportObjectType(3052, SystemObjectNames.GetSystemObjectName(3052), null, new Enum[0], true, 42);
		private static readonly ImportObjectType OBJECT_MAP = new ImportObjectType(1067, SystemObjectNames.ObjectMapPlural, null, new Enum[0], true, 43);
		private static readonly ImportObjectType EVENT_LOG_FILTER = new ImportObjectType(1060, SystemObjectNames.GetSystemObjectName(1060), null, new Enum[0], true, 44);
		private static readonly ImportObjectType DEFAULT_VALUES = new ImportObjectType(1062, SystemObjectNames.GetSystemObjectName(1062), null, new Enum[0], true, 45);

		public static ImportObjectType Network {
			get { return NETWORK; }
		}

		public static ImportObjectType AccessController {
			get { return ACCESS_CONTROLLER; }
		}

		public static ImportObjectType Device {
			get { return DEVICE; }
		}

		public static ImportObjectType CustomFieldDefinition {
			get { return CUSTOM_FIELD_DEFINITION; }
		}

		public static ImportObjectType Calendar {
			get { return CALENDAR; }
		}

		public static ImportObjectType TaMode {
			get { return TA_MODE; }
		}

		public static ImportObjectType AuthenticationPolicy {
			get { return AUTHENTICATION_POLICY; }
		}

		public static ImportObjectType Schedule {
			get { return SCHEDULE; }
		}

		public static ImportObjectType EventLogEntryCategory {
			get { return EVENT_LOG_ENTRY_CATEGORY; }
		}

		public static ImportObjectType Event {
			get { return EVENT; }
		}

		public static ImportObjectType AccessDoorGroup {
			get { return ACCESS_DOOR_GROUP; }
		}

		public static ImportObjectType AccessDoor {
			get { return ACCESS_DOOR; }
		}

		public static ImportObjectType AccessZone {
			get { return ACCESS_ZONE; }
		}

		public static ImportObjectType AlarmZone {
			get { return ALARM_ZONE; }
		}

		public static ImportObjectType AutomationPointGroup {
			get { return AUTOMATION_POINT_GROUP; }
		}

		public static ImportObjectType AutomationPoint {
			get { return AUTOMATION_POINT; }
		}

		public static ImportObjectType CredentialDataInput {
			get { return CREDENTIAL_DATA_INPUT; }
		}

		/// <summary>
		/// The only property whose instance All leaves out, so code that walks All never sees
		/// access points.
		/// </summary>
		public static ImportObjectType AccessPoint {
			get { return ACCESS_POINT; }
		}

		public static ImportObjectType AccessRights {
			get { return ACCESS_RIGHTS; }
		}

		public static ImportObjectType AccessRightsGroups {
			get { return ACCESS_RIGHTS_GROUPS; }
		}

		/// <summary>
		/// Organization returns the instance with the highest final number, 46.
		/// </summary>
		public static ImportObjectType Organization {
			get { return ORGANIZATION; }
		}

		public static ImportObjectType Role {
			get { return ROLE; }
		}

		public static ImportObjectType Operator {
			get { return OPERATOR; }
		}

		public static ImportObjectType AttendanceZone {
			get { return ATTENDANCE_ZONE; }
		}

		/// <summary>
		/// Input, Output, FunctionKey and ControlCommand return the four instances tied at final
		/// number 12.
		/// </summary>
		public static ImportObjectType Input {
			get { return INPUT; }
		}

		public static ImportObjectType Output {
			get { return OUTPUT; }
		}

		public static ImportObjectType FunctionKey {
			get { return FUNCTION_KEY; }
		}

		public static ImportObjectType ControlCommand {
			get { return CONTROL_COMMAND; }
		}

		public static ImportObjectType MainBoard {
			get { return MAIN_BOARD; }
		}

		public static ImportObjectType PowerSupply {
			get { return POWER_SUPPLY; }
		}

		public static ImportObjectType CctvDevice {
			get { return CCTV_DEVICE; }
		}

		public static ImportObjectType FingerprintDevice {
			get { return FINGERPRINT_DEVICE; }
		}

		public static ImportObjectType Display {
			get { return DISPLAY; }
		}

		public static ImportObjectType VideoLink {
			get { return VIDEO_LINK; }
		}

		public static ImportObjectType ImageLink {
			get { return IMAGE_LINK; }
		}

		public static ImportObjectType ObjectMap {
			get { return OBJECT_MAP; }
		}

		public static ImportObjectType EventLogFilter {
			get { return EVENT_LOG_FILTER; }
		}

		public static ImportObjectType DefaultValues {
			get { return DEFAULT_VALUES; }
		}

		/// <summary>
		/// Group, Person, Credential and Visitor are the only properties whose instances carry
		/// non-empty enum values.
		/// </summary>
		public static ImportObjectType Group {
			get { return GROUP; }
		}

		public static ImportObjectType Person {
			get { return PERSON; }
		}

		public static ImportObjectType Credential {
			get { return CREDENTIAL; }
		}

		public static ImportObjectType Visitor {
			get { return VISITOR; }
		}

		public static ImportObjectType Asset {
			get { return ASSET; }
		}

		public static ImportObjectType AssetType {
			get { return ASSET_TYPE; }
		}

		/// <summary>
		/// FactorType returns the instance ranked 5, the lowest among the kinds declared ahead of
		/// NETWORK.
		/// </summary>
		public static ImportObjectType FactorType {
			get { return FACTOR_TYPE; }
		}

		/// <summary>
		/// Every importable type whose import command is built, in a new list on each call.
		/// </summary>
		public static IList<ImportObjectType> All {
			// The list holds 44 entries starting with FACTOR_TYPE, ASSET_TYPE and ASSET. Its order
			// follows neither declaration order nor the final numbers, so position in it says
			// nothing about rank.
			get { return new List<ImportObjectType> { FACTOR_TYPE, ASSET_TYPE, ASSET, GROUP, PERSON, VISITOR, CREDENTIAL, NETWORK, ACCESS_CONTROLLER, DEVICE, CUSTOM_FIELD_DEFINITION, CALENDAR, TA_MODE, AUTHENTICATION_POLICY, SCHEDULE, EVENT_LOG_ENTRY_CATEGORY, EVENT, ACCESS_DOOR_GROUP, ACCESS_DOOR, ACCESS_ZONE, ALARM_ZONE, AUTOMATION_POINT_GROUP, AUTOMATION_POINT, CREDENTIAL_DATA_INPUT, ACCESS_RIGHTS, ACCESS_RIGHTS_GROUPS, ORGANIZATION, ROLE, OPERATOR, ATTENDANCE_ZONE, INPUT, OUTPUT, FUNCTION_KEY, CONTROL_COMMAND, MAIN_BOARD, POWER_SUPPLY, CCTV_DEVICE, FINGERPRINT_DEVICE, DISPLAY, VIDEO_LINK, IMAGE_LINK, OBJECT_MAP, EVENT_LOG_FILTER, DEFAULT_VALUES }; }
		}
	}
}
