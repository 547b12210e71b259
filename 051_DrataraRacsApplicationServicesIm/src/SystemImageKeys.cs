/*
 * Defines a flat catalogue of string keys that name images for the application's entities, their
 * states and the actions on them, on top of the keys inherited from CommonSystemImageKeys. Each
 * member is a public const string, so its value is copied into every calling assembly at compile
 * time, and a changed value reaches those callers only after they are rebuilt. The class holds no
 * state and has no methods. Callers receive only the string value; the constant's name does not
 * exist at run time. Many groups share one shape: a base key plus variants made by appending
 * suffixes such as _grey, _monitor, _add or a state word to the base value.
 */
using Dratara.Application.Services.Images;

namespace Dratara.Racs.Application.Services.Images
{
    /// <summary>
    /// Deriving from CommonSystemImageKeys lets callers reach both sets of keys through one type
    /// name, because const members are implicitly static and inherited names resolve through the
    /// derived class. A const declared here with the same name as one in the base class would hide
    /// the base value for anyone using SystemImageKeys.
    /// </summary>
    public class SystemImageKeys : CommonSystemImageKeys
    {
        /// <summary>
        /// The first three keys sit outside any section comment. Their values are lowercase words
        /// joined by underscores, the convention that most values below follow.
        /// </summary>
        public const string PARTIAL_SYNCHRONIZE_IMAGE_KEY = "partial_synchronize";
        public const string SEND_LICENSE_IMAGE_KEY = "send_license";
        /// <summary>
        /// Not every constant ends in _IMAGE_KEY. This one, the arrow keys, the map note keys and
        /// the fire protection zone states are among those that don't, so a search for that suffix
        /// will not find every key in the class.
        /// </summary>
        public const string TIME_EDIT = "time_edit";

        //Users
        public const string USERS_IMAGE_KEY = "users";
        /// <summary>
        /// The grey variant is formed by appending _grey to the base value, so "users" becomes
        /// "users_grey". Most _GREY_ constants in this class follow the same rule.
        /// </summary>
        public const string USERS_GREY_IMAGE_KEY = "users_grey";

        // Persons 
        public const string PERSON_IMAGE_KEY = "person";
        /// <summary>
        /// Person action keys share the prefix "person_" followed by the action word, for example
        /// "person_add", "person_edit" and "person_find".
        /// </summary>
        public const string PERSON_ADD_IMAGE_KEY = "person_add";
        /// <summary>
        /// A second add key with "compact" between the prefix and the action. It is a separate
        /// value from PERSON_ADD_IMAGE_KEY, so each names its own image.
        /// </summary>
        public const string PERSON_COMPACT_ADD_IMAGE_KEY = "person_compact_add";
        public const string PERSON_EDIT_IMAGE_KEY = "person_edit";
        public const string PERSON_DELETE_IMAGE_KEY = "person_delete";
        /// <summary>
        /// Among the person actions, only delete has a grey form. Its value appends _grey to the
        /// delete key rather than to the base "person" key.
        /// </summary>
        public const string PERSON_DELETE_GREY_IMAGE_KEY = "person_delete_grey";
        public const string PERSON_FIND_IMAGE_KEY = "person_find";
        public const string PERSON_PRINT_IMAGE_KEY = "person_print";
        public const string PERSON_SEND_IMAGE_KEY = "person_send";
        public const string PERSON_RIGHTS_IMAGE_KEY = "person_rights";
        /// <summary>
        /// Unlike its neighbours, the value itself ends in "_key": "person_universal_item_key".
        /// Callers must use it exactly as written.
        /// </summary>
        public const string PERSON_UNIVERSAL_ITEM_KEY = "person_universal_item_key";

        // Groups
        public const string GROUP_IMAGE_KEY = "group";
        public const string GROUP_GREY_IMAGE_KEY = "group_grey";
        /// <summary>
        /// The link variant appends _link to the group base value, the same pattern the access
        /// right and group access right sections use below.
        /// </summary>
        public const string GROUP_LINK_IMAGE_KEY = "group_link";

        // Assets
        public const string ASSET_IMAGE_KEY = "asset";
        public const string ASSET_GREY_IMAGE_KEY = "asset_grey";
        /// <summary>
        /// The constant name leaves out IMAGE, but its value follows the usual entity-then-action
        /// form, "asset_find".
        /// </summary>
        public const string ASSET_FIND_KEY = "asset_find";

        // Asset Types
        public const string ASSET_TYPE_IMAGE_KEY = "asset_type";
        public const string ASSET_TYPE_GREY_IMAGE_KEY = "asset_type_grey";
        /// <summary>
        /// Listed under Asset Types, yet the value starts with "asset_" rather than "asset_type_",
        /// so it belongs to the asset value family.
        /// </summary>
        public const string ASSET_EDIT_HIRE_DETAILS_IMAGE_KEY = "asset_edit_hire_details";

        // Access Credentials
        public const string ACCESS_CREDENTIAL_IMAGE_KEY = "access_credential";
        public const string ACCESS_CREDENTIAL_GREY_IMAGE_KEY = "access_credential_grey";
        public const string ACCESS_CREDENTIAL_READ_IMAGE_KEY = "access_credential_read";
        public const string ACCESS_CREDENTIAL_FIND_IMAGE_KEY = "access_credential_find";
        public const string ACCESS_CREDENTIAL_ADD_IMAGE_KEY = "access_credential_add";
        public const string ACCESS_CREDENTIAL_SYNCHRONIZE_IMAGE_KEY = "access_credential_synchronize";
        public const string ACCESS_CREDENTIAL_ACCESS_SCHEMA_IMAGE_KEY = "access_credential_access_schema";
        /// <summary>
        /// The with-person and without-person keys form a pair of values that differ only by the
        /// word "with" versus "without". They mark a credential that is or is not assigned to a
        /// person.
        /// </summary>
        public const string ACCESS_CREDENTIAL_WITH_PERSON_IMAGE_KEY = "access_credential_with_person";
        public const string ACCESS_CREDENTIAL_WITHOUT_PERSON_IMAGE_KEY = "access_credential_without_person";
        /// <summary>
        /// Set-limit and read-limit form a pair that share the "_limit" ending and differ only in
        /// the verb.
        /// </summary>
        public const string ACCESS_CREDENTIAL_SET_LIMIT_IMAGE_KEY = "access_credential_set_limit";
        public const string ACCESS_CREDENTIAL_READ_LIMIT_IMAGE_KEY = "access_credential_read_limit";
        public const string ACCESS_CREDENTIAL_RESET_PASSBACK_IMAGE_KEY = "access_credential_reset_passback";

        /// <summary>
        /// From here to the end of this block, every value carries the plural prefix
        /// "access_credentials". That includes the two constants whose names use the singular
        /// ACCESS_CREDENTIAL_.
        /// </summary>
        public const string ACCESS_CREDENTIALS_IMAGE_KEY = "access_credentials";
        public const string ACCESS_CREDENTIALS_READ_IMAGE_KEY = "access_credentials_write";
        /// <summary>
        /// Reading from a file gets its own key, "access_credentials_read_from_file", separate from
        /// the plain credentials read key.
        /// </summary>
        public const string ACCESS_CREDENTIALS_READ_FROM_FILE_IMAGE_KEY = "access_credentials_read_from_file";
        public const string ACCESS_CREDENTIALS_WRITE_IMAGE_KEY = "access_credentials_read";
        public const string ACCESS_CREDENTIALS_ADD_IMAGE_KEY = "access_credentials_add";
        public const string ACCESS_CREDENTIAL_PRINT_IMAGE_KEY = "access_credentials_print";
        public const string ACCESS_CREDENTIAL_SET_MASTER_EXEMPTION_IMAGE_KEY = "access_credentials_set_master_exemption";

        // Authentication Factors
        public const string AUTHENTICATION_FACTOR_IMAGE_KEY = "authentication_factor";
        /// <summary>
        /// This value puts the verb first, "disable_authentication_factor", instead of the
        /// entity-first order of the other keys in this section.
        /// </summary>
        public const string DISABLE_AUTHENTICATION_FACTOR_IMAGE_KEY = "disable_authentication_factor";
        public const string AUTHENTICATION_FACTOR_TYPE_IMAGE_KEY = "authentication_factor_type";
        /// <summary>
        /// The factor type and its grey variant follow the base-plus-_grey rule:
        /// "authentication_factor_type" becomes "authentication_factor_type_grey".
        /// </summary>
        public const string AUTHENTICATION_FACTOR_TYPE_GREY_IMAGE_KEY = "authentication_factor_type_grey";

        //Authentication Policies
        public const string AUTHENTICATION_POLICY_IMAGE_KEY = "authentication_policy";
        public const string AUTHENTICATION_POLICY_GREY_IMAGE_KEY = "authentication_policy_grey";

        // Card Boxes
        public const string CARD_BOX_IMAGE_KEY = "cardbox";
        public const string CARD_BOX_GREY_IMAGE_KEY = "cardbox_grey";
        public const string CARD_BOX_GET_IMAGE_KEY = "cardbox_get";

        // Schedulers
        public const string SCHEDULER_IMAGE_KEY = "scheduler";
        public const string SCHEDULER_GREY_IMAGE_KEY = "scheduler_grey";
        /// <summary>
        /// The weekly schedule and special event keys sit under Schedulers but do not carry the
        /// "scheduler" prefix in their values.
        /// </summary>
        public const string WEEKLY_SCHEDULE_IMAGE_KEY = "weekly_schedule";
        public const string SPECIAL_EVENT_IMAGE_KEY = "special_event";

        // Calendars
        public const string CALENDAR_IMAGE_KEY = "calendar";
        public const string CALENDAR_GREY_IMAGE_KEY = "calendar_grey";
        public const string CALENDAR_EDIT_IMAGE_KEY = "calendar_edit";
        /// <summary>
        /// The calendar action keys (edit, clear and the following clear key) all start with
        /// "calendar_". The entry keys below start with "calendar_entry".
        /// </summary>
        public const string CALENDAR_CLEAR_IMAGE_KEY = "calendar_clear";
        public const string CALENDAR_CLEAR_OUT_OFF_DATE_IMAGE_KEY = "calendar_clear_out_off_date";
        public const string CALENDAR_ENTRY_IMAGE_KEY = "calendar_entry";
        public const string CALENDAR_ENTRY_EDIT_IMAGE_KEY = "calendar_entry_edit";

        // Access Rights
        public const string ACCESS_RIGHT_IMAGE_KEY = "access_right";
        /// <summary>
        /// The advanced variant is a separate value from the base access right key, not a suffix on
        /// the grey or link keys.
        /// </summary>
        public const string ACCESS_RIGHT_ADVANCED_IMAGE_KEY = "access_right_advanced";
        public const string ACCESS_RIGHT_GREY_IMAGE_KEY = "access_right_grey";
        public const string ACCESS_RIGHT_LINK_IMAGE_KEY = "access_right_link";

        // Group Access Rights
        public const string ACCESS_RIGHT_GROUP_IMAGE_KEY = "access_rights_group";
        public const string ACCESS_RIGHT_GROUP_GREY_IMAGE_KEY = "access_rights_group_grey";
        public const string ACCESS_RIGHT_GROUP_LINK_IMAGE_KEY = "access_rights_group_link";

        // Access Rules
        public const string ACCESS_RULE_IMAGE_KEY = "access_rule";
        /// <summary>
        /// Positive and negative rule keys share the "access_rule_" prefix and differ only in the
        /// last word.
        /// </summary>
        public const string ACCESS_RULE_POSITIVE_IMAGE_KEY = "access_rule_positive";
        public const string ACCESS_RULE_NEGATIVE_IMAGE_KEY = "access_rule_negative";

        // Policies
        public const string POLICY_IMAGE_KEY = "policy";

        // Networks
        public const string NETWORK_IMAGE_KEY = "network";
        public const string NETWORK_GREY_IMAGE_KEY = "network_grey";

        // COMMUNICATION SEVER
        public const string COMMUNICATION_SEVER_IMAGE_KEY = "communication_server";
        /// <summary>
        /// The values spell out "communication_server". Four states (the base, active, inactive and
        /// unknown) each have a grey counterpart made by appending _grey; for example,
        /// "communication_server_active" becomes "communication_server_active_grey".
        /// </summary>
        public const string COMMUNICATION_SEVER_ACTIVE_IMAGE_KEY = "communication_server_active";
        public const string COMMUNICATION_SEVER_INACTIVE_IMAGE_KEY = "communication_server_inactive";
        public const string COMMUNICATION_SEVER_UNKNOWN_IMAGE_KEY = "communication_server_unknown";
        public const string COMMUNICATION_SEVER_GREY_IMAGE_KEY = "communication_server_grey";
        public const string COMMUNICATION_SEVER_ACTIVE_GREY_IMAGE_KEY = "communication_server_active_grey";
        public const string COMMUNICATION_SEVER_INACTIVE_GREY_IMAGE_KEY = "communication_server_inactive_grey";
        public const string COMMUNICATION_SEVER_UNKNOWN_GREY_IMAGE_KEY = "communication_server_unknown_grey";
        /// <summary>
        /// The process key is the only communication server key with no grey counterpart.
        /// </summary>
        public const string COMMUNICATION_SEVER_PROCESS_IMAGE_KEY = "communication_server_process";

        // Access Controller Group
        public const string ACCESS_CONTROLLER_GROUP_IMAGE_KEY = "access_controller_group";
        public const string ACCESS_CONTROLLER_GROUP_GREY_IMAGE_KEY = "access_controller_group_grey";

        // Access Controller
        public const string ACCESS_CONTROLLER_IMAGE_KEY = "access_controller";
        /// <summary>
        /// Disabled and not-synchronized are separate keys. Their combined state has a third key,
        /// on the next lines but one, whose value joins both words without "and":
        /// "access_controller_disabled_not_synchronize".
        /// </summary>
        public const string ACCESS_CONTROLLER_DISABLED_IMAGE_KEY = "access_controller_disabled";
        public const string ACCESS_CONTROLLER_NOT_SYNCHRONIZE_IMAGE_KEY = "access_controller_not_synchronize";
        public const string ACCESS_CONTROLLER_DISABLED_AND_NOT_SYNCHRONIZE_IMAGE_KEY = "access_controller_disabled_not_synchronize";
        public const string ACCESS_CONTROLLER_ADD_IMAGE_KEY = "access_controller_add";
        /// <summary>
        /// Sending a license to a controller has its own key, distinct from the top-level
        /// SEND_LICENSE_IMAGE_KEY, whose value is "send_license".
        /// </summary>
        public const string ACCESS_CONTROLLER_SEND_LICENSE_IMAGE_KEY = "access_controller_send_license";
        public const string ACCESS_CONTROLLER_FIND_IMAGE_KEY = "access_controller_find";

        // Access Controller Commands
        public const string ACCESS_CONTROLLER_COMMANDS_IMAGE_KEY = "access_controller_commands";
        /// <summary>
        /// The controller command keys share the "access_controller_" prefix with the controller
        /// keys above. Only the section comment separates the two groups; the values do not.
        /// </summary>
        public const string ACCESS_CONTROLLER_SYNCHRONIZE_IMAGE_KEY = "access_controller_synchronize";
        public const string ACCESS_CONTROLLER_SYNCHRONIZE_NOT_FILLED_IMAGE_KEY = "access_controller_synchronize_filled";
        public const string ACCESS_CONTROLLER_RESTART_IMAGE_KEY = "access_controller_restart";
        public const string ACCESS_CONTROLLER_SET_CLOCK_IMAGE_KEY = "access_controller_set_clock";
        public const string ACCESS_CONTROLLER_SET_COMMUNICATION_KEY_IMAGE_KEY = "access_controller_set_communication_key";
        /// <summary>
        /// Firmware update is the last controller command key. Each command value names the action
        /// after the prefix.
        /// </summary>
        public const string ACCESS_CONTROLLER_UPDATE_FIRMWARE_IMAGE_KEY = "access_controller_update_firmware";
        


        // Access Doors 
        public const string ACCESS_DOOR_IMAGE_KEY = "access_door";
        /// <summary>
        /// The "filled" door states are unknown, normal, unlocked, conditional_unlocked,
        /// emergency_unlocked, locked, emergency_locked and blocked. Only unknown has no open
        /// counterpart.
        /// </summary>
        public const string ACCESS_DOOR_FILLED_UNKNOWN_IMAGE_KEY = "access_door_filled_unknown";
        public const string ACCESS_DOOR_FILLED_NORMAL_IMAGE_KEY = "access_door_filled_normal";
        /// <summary>
        /// Each open counterpart inserts "open_" after "access_door_". For example,
        /// "access_door_filled_locked" becomes "access_door_open_filled_locked". The seven pairs in
        /// this block follow that rule.
        /// </summary>
        public const string ACCESS_DOOR_OPEN_FILLED_NORMAL_IMAGE_KEY = "access_door_open_filled_normal";
        public const string ACCESS_DOOR_FILLED_UNLOCKED_IMAGE_KEY = "access_door_filled_unlocked";
        public const string ACCESS_DOOR_OPEN_FILLED_UNLOCKED_IMAGE_KEY = "access_door_open_filled_unlocked";
        public const string ACCESS_DOOR_FILLED_CONDITIONAL_UNLOCKED_IMAGE_KEY = "access_door_filled_conditional_unlocked";
        public const string ACCESS_DOOR_OPEN_FILLED_CONDITIONAL_UNLOCKED_IMAGE_KEY = "access_door_open_filled_conditional_unlocked";
        /// <summary>
        /// Emergency unlocked and emergency locked are separate keys from the plain unlocked and
        /// locked ones, and each has its own open counterpart.
        /// </summary>
        public const string ACCESS_DOOR_FILLED_EMERGENCY_UNLOCKED_IMAGE_KEY = "access_door_filled_emergency_unlocked";
        public const string ACCESS_DOOR_OPEN_FILLED_EMERGENCY_UNLOCKED_IMAGE_KEY = "access_door_open_filled_emergency_unlocked";
        public const string ACCESS_DOOR_FILLED_LOCKED_IMAGE_KEY = "access_door_filled_locked";
        public const string ACCESS_DOOR_OPEN_FILLED_LOCKED_IMAGE_KEY = "access_door_open_filled_locked";
        public const string ACCESS_DOOR_FILLED_EMERGENCY_LOCKED_IMAGE_KEY = "access_door_filled_emergency_locked";
        public const string ACCESS_DOOR_OPEN_FILLED_EMERGENCY_LOCKED_IMAGE_KEY = "access_door_open_filled_emergency_locked";
        public const string ACCESS_DOOR_FILLED_BLOCKED_IMAGE_KEY = "access_door_filled_blocked";
        public const string ACCESS_DOOR_OPEN_FILLED_BLOCKED_IMAGE_KEY = "access_door_open_filled_blocked";

        /// <summary>
        /// These plain (not filled) door keys form their own family, with and without camera and
        /// open or closed. They are separate values from the filled state keys above.
        /// </summary>
        public const string ACCESS_DOOR_WITH_CAMERA_IMAGE_KEY = "access_door_with_camera";
        public const string ACCESS_DOOR_OPEN_IMAGE_KEY = "access_door_open";
        /// <summary>
        /// "access_door_open_wide" is a different value from "access_door_open", so each names its
        /// own image.
        /// </summary>
        public const string ACCESS_DOOR_OPEN_WIDE_IMAGE_KEY = "access_door_open_wide";
        public const string ACCESS_DOOR_OPEN_WITH_CAMERA_IMAGE_KEY = "access_door_open_with_camera";
        public const string ACCESS_DOOR_ADD_IMAGE_KEY = "access_door_add";
        public const string ACCESS_DOOR_MONITOR_IMAGE_KEY = "access_door_monitor";

        public const string ACCESS_DOOR_GROUP_IMAGE_KEY = "access_door_group";

        /// <summary>
        /// This key serves the action of editing several doors at once and starts with
        /// "access_door_" like the other door keys.
        /// </summary>
        public const string ACCESS_DOOR_EDIT_MANY_IMAGE_KEY = "access_door_edit_many";


        // Access Points 
        public const string ACCESS_POINT_IMAGE_KEY = "access_point";
        /// <summary>
        /// Entry, exit and internal access points each have a key built on "access_point_".
        /// </summary>
        public const string ACCESS_POINT_ENTRY_IMAGE_KEY = "access_point_entry";
        public const string ACCESS_POINT_EXIT_IMAGE_KEY = "access_point_exit";
        /// <summary>
        /// The value uses the word "inside", not "internal": "access_point_inside".
        /// </summary>
        public const string ACCESS_POINT_INTERNAL_IMAGE_KEY = "access_point_inside";
        /// <summary>
        /// This name has no _IMAGE_KEY suffix, but the value follows the "access_point_" pattern.
        /// </summary>
        public const string ACCESS_POINT_WITH_CAMERA = "access_point_with_camera";
       
        /// <summary>
        /// The value begins with "elevator_", so a search on the "access_point_" prefix will not
        /// find it.
        /// </summary>
        public const string ELEVATOR_ACCESS_POINT_IMAGE_KEY = "elevator_access_point";

        public const string HOTEL_ROOM_POINT_IMAGE_KEY = "hotel_room_point";
        /// <summary>
        /// The hotel room monitor key appends "_monitor" to "hotel_room", not to the
        /// "hotel_room_point" value.
        /// </summary>
        public const string HOTEL_ROOM_MONITOR_IMAGE_KEY = "hotel_room_monitor";

        //Access Floors
        public const string ACCESS_FLOOR_IMAGE_KEY = "access_floor";

        // Automation Points 
        public const string AUTOMATION_POINT_IMAGE_KEY = "automation_point";
        public const string AUTOMATION_POINT_GREY_IMAGE_KEY = "automation_point_grey";
        /// <summary>
        /// The automation point state keys include switched off and unknown. The monitor key and
        /// the group key sit alongside them, and the monitor key has its own grey form.
        /// </summary>
        public const string AUTOMATION_POINT_SWITCHED_OFF_IMAGE_KEY = "automation_point_switched_off";
        public const string AUTOMATION_POINT_UNKNOWN_IMAGE_KEY = "automation_point_unknown";
        public const string AUTOMATION_POINT_MONITOR_IMAGE_KEY = "automation_point_monitor";
        public const string AUTOMATION_POINT_MONITOR_GREY_IMAGE_KEY = "automation_point_monitor_grey";
        public const string AUTOMATION_POINT_GROUP_IMAGE_KEY = "automation_point_group";


        // Alarm Zones 
        public const string ALARM_ZONE_IMAGE_KEY = "alarm_zone";
        public const string ALARM_ZONE_GREY_IMAGE_KEY = "alarm_zone_grey";
        /// <summary>
        /// "alarm_zone_armed" and "alarm_zone_disarmed" are different strings from the
        /// "alarm_zone_arm" and "alarm_zone_disarm" values under Alarms further down, so each pair
        /// names different images.
        /// </summary>
        public const string ALARM_ZONE_ARMED_IMAGE_KEY = "alarm_zone_armed";
        public const string ALARM_ZONE_DISARMED_IMAGE_KEY = "alarm_zone_disarmed";
        public const string ALARM_ZONE_MONITOR_IMAGE_KEY = "alarm_zone_monitor";
        public const string ALARM_ZONE_MONITOR_GREY_IMAGE_KEY = "alarm_zone_monitor_grey";

        // Access Card Reader Inputs 
        public const string CREDENTIAL_DATA_INPUT_IMAGE_KEY = "credential_data_input";

        // Inputs 
        public const string INPUT_IMAGE_KEY = "input";
        /// <summary>
        /// The input states key is separate from the plain input key and appends "_states".
        /// </summary>
        public const string INPUT_STATES_IMAGE_KEY = "input_states";

        // Outputs 
        public const string OUTPUT_IMAGE_KEY = "output";

        // Function Keys
        public const string FUNCTION_KEY_IMAGE_KEY = "function_key";

        // Control Commands
        public const string CONTROL_COMMAND_IMAGE_KEY = "control_command";

        // Power Supplies
        public const string POWER_SUPPLY_IMAGE_KEY = "power_supply";
        /// <summary>
        /// The only power supply action key appends "_read_voltage" to the base value.
        /// </summary>
        public const string POWER_SUPPLY_READ_VOLTAGE_IMAGE_KEY = "power_supply_read_voltage";

        // Main Board
        public const string MAIN_BOARD_IMAGE_KEY = "main_board";

        // Access Zones
        public const string ACCESS_ZONE_IMAGE_KEY = "access_zone";
        /// <summary>
        /// The occupancy key appends "_occupancy" to the access zone base value.
        /// </summary>
        public const string ACCESS_ZONE_OCCUPANCY_IMAGE_KEY = "access_zone_occupancy";

        // Displays
        public const string DISPLAY_IMAGE_KEY = "display";

        // Displaxy Lines
        public const string DISPLAY_LINE_IMAGE_KEY = "display_line";

        // Remote Commands
        public const string REMOTE_COMMAND_IMAGE_KEY = "remote_command";

        // Devices
        public const string DEVICE_IMAGE_KEY = "device";
        /// <summary>
        /// The device keys cover a missing device, replacement and state. Each appends one word to
        /// "device".
        /// </summary>
        public const string DEVICE_MISSING_IMAGE_KEY = "device_missing";
        public const string DEVICE_REPLACE_IMAGE_KEY = "device_replace";
        public const string DEVICE_STATE_IMAGE_KEY = "device_state";

        public const string DEVICE_OBJECT_IMAGE_KEY = "device_object";
        /// <summary>
        /// The object keys extend "device_object" with one word for each kind, such as "cdi" or
        /// "keyboard".
        /// </summary>
        public const string DEVICE_OBJECT_CDI_IMAGE_KEY = "device_object_cdi";
		public const string DEVICE_OBJECT_KEYBOARD_IMAGE_KEY = "device_object_keyboard";

		// Hardware Resources
		public const string HARDWARE_RESOURCES_IMAGE_KEY = "hardware_resources";
        /// <summary>
        /// The conflict key appends "_conflict" to "hardware_resources".
        /// </summary>
        public const string HARDWARE_RESOURCES_CONFLICT_IMAGE_KEY = "hardware_resources_conflict";

        // Virtual Controller
        public const string VIRTUAL_CONTROLLER_IMAGE_KEY = "virtual_controller";
        /// <summary>
        /// The virtual controller keys mirror the communication server scheme. The base and the
        /// active, inactive and unknown states each have a grey form, and the disabled key has
        /// none.
        /// </summary>
        public const string VIRTUAL_CONTROLLER_GREY_IMAGE_KEY = "virtual_controller_grey";
        public const string VIRTUAL_CONTROLLER_DISABLED_IMAGE_KEY = "virtual_controller_disabled";
        public const string VIRTUAL_CONTROLLER_ACTIVE_IMAGE_KEY = "virtual_controller_active";
        public const string VIRTUAL_CONTROLLER_INACTIVE_IMAGE_KEY = "virtual_controller_inactive";
        public const string VIRTUAL_CONTROLLER_UNKNOWN_IMAGE_KEY = "virtual_controller_unknown";
        public const string VIRTUAL_CONTROLLER_ACTIVE_GREY_IMAGE_KEY = "virtual_controller_active_grey";
        public const string VIRTUAL_CONTROLLER_INACTIVE_GREY_IMAGE_KEY = "virtual_controller_inactive_grey";
        public const string VIRTUAL_CONTROLLER_UNKNOWN_GREY_IMAGE_KEY = "virtual_controller_unknown_grey";
        /// <summary>
        /// The POS controller, POS terminal, feeder and product keys sit under the Virtual
        /// Controller comment, but their values do not use the "virtual_controller" prefix.
        /// </summary>
        public const string POS_VIRTUAL_CONTROLLER_IMAGE_KEY = "pos_virtual_controller";
        public const string POS_TERMINAL_IMAGE_KEY = "pos_terminal";
        public const string FEEDER_IMAGE_KEY = "feeder";
        public const string PRODUCT_IMAGE_KEY = "product";

        // Port
        public const string PORT_VIRTUAL_CONTROLLER_IMAGE_KEY = "port_virtual_controller";
        public const string PORT_TERMINAL_IMAGE_KEY = "port_terminal";
        public const string PORT_PROFILE_IMAGE_KEY = "port_profile";
        public const string PORT_TEMPLATE_IMAGE_KEY = "port_template";
        public const string PORT_MASTER_GROUP_IMAGE_KEY = "port_master_group";

        /// <summary>
        /// Alarm system keys start with "alarm_system_". That prefix keeps them apart from the
        /// shorter "alarm_zone_" and "alarm_" values elsewhere in this class.
        /// </summary>
        public const string ALARM_SYSTEM_TERMINAL_IMAGE_KEY = "alarm_system_terminal";
        public const string ALARM_SYSTEM_ZONE_IMAGE_KEY = "alarm_system_zone";
        /// <summary>
        /// The alarm system zone has arm, disarm, exit time and unknown state keys, plus a map
        /// configure key and a camera variant.
        /// </summary>
        public const string ALARM_SYSTEM_ZONE_ARM_IMAGE_KEY = "alarm_system_zone_arm";
        public const string ALARM_SYSTEM_ZONE_DISARM_IMAGE_KEY = "alarm_system_zone_disarm";
        public const string ALARM_SYSTEM_ZONE_EXIT_TIME_IMAGE_KEY = "alarm_system_zone_exit_time";
        public const string ALARM_SYSTEM_ZONE_UNKNOWN_IMAGE_KEY = "alarm_system_zone_unknown";
        public const string ALARM_SYSTEM_ZONE_MAP_CONFIGURE_IMAGE_KEY = "alarm_system_zone_map_configure";
        public const string ALARM_SYSTEM_ZONE_WITH_CAMERA_IMAGE_KEY = "alarm_system_zone_with_camera";
        public const string ALARM_SYSTEM_INPUT_IMAGE_KEY = "alarm_system_input";
        /// <summary>
        /// Inputs and outputs each have an unknown state key made by appending "_unknown".
        /// </summary>
        public const string ALARM_SYSTEM_INPUT_UNKNOWN_IMAGE_KEY = "alarm_system_input_unknown";
        public const string ALARM_SYSTEM_INPUT_WITH_CAMERA_IMAGE_KEY = "alarm_system_imput_with_camera";
        public const string ALARM_SYSTEM_OUTPUT_IMAGE_KEY = "alarm_system_output";
        public const string ALARM_SYSTEM_OUTPUT_UNKNOWN_IMAGE_KEY = "alarm_system_output_unknown";
        public const string ALARM_SYSTEM_USER_IMAGE_KEY = "alarm_system_user";
        /// <summary>
        /// The black variant and the monitor variant of the alarm system input are separate values
        /// with separate suffixes.
        /// </summary>
        public const string ALARM_SYSTEM_INPUT_BLACK_IMAGE_KEY = "alarm_system_input_black";
        public const string ALARM_SYSTEM_INPUT_MONITOR_IMAGE_KEY = "alarm_system_input_monitor";

        //Elevator
        // Elevator Floors
        public const string ELEVATOR_FLOOR_IMAGE_KEY = "elevator_floor";

        // Elevator Card
        public const string ELEVATOR_CARD_IMAGE_KEY = "elevator_card";

        // Elevator Lifts
        public const string ELEVATOR_LIFT_IMAGE_KEY = "elevator_lift";

        // Elevator Virtual Controller
        public const string OTIS_VIRTUAL_CONTROLLER_IMAGE_KEY = "otis_virtual_controller";

        // Elevator Terminal
        public const string OTIS_TERMINAL_IMAGE_KEY = "otis_terminal";

        // Database Elevator Virtual Controller
        public const string DATABASE_ELEVATOR_VIRTUAL_CONTROLLER_IMAGE_KEY = "database_elevator_virtual_controller";

        // Kone Access Rights
        public const string KONE_ACCESS_RIGHTS_IMAGE_KEY = "kone_rights";

        // Kone Access Call Type
        public const string KONE_ACCESS_CALL_TYPE_IMAGE_KEY = "kone_call_type";

        // Kone Access Person Category
        public const string KONE_ACCESS_PERSON_CATEGORY_IMAGE_KEY = "kone_person_category";

        // Kone Access Home Floor
        public const string KONE_ACCESS_HOME_FLOOR_IMAGE_KEY = "kone_home_floor";

        // Kone Time Zone
        public const string KONE_ACCESS_TIME_ZONE_IMAGE_KEY = "kone_time_zone";

        // Destination Call Virtual Controller
        public const string DESTINATION_CALL_VIRTUAL_CONTROLLER_IMAGE_KEY = "destination_call_virtual_controller";

        // Kone Group Controller Group
        public const string KONE_GROUP_CONTROLLER_GROUP_IMAGE_KEY = "kone_group_controller_group";

        // Kone group controller Dop
        public const string KONE_GROUP_CONTROLLER_DOP_IMAGE_KEY = "kone_group_controller_dop";

        // Kone Turnstile Display
        public const string KONE_TURNSTILE_DISPLAY_IMAGE_KEY = "kone_turnstile_display";

        // Key depositor Terminal

        public const string KEY_DEPOSITOR_TERMINAL_IMAGE_KEY = "key_depositor";

        // Directory service terminal
        public const string DIRECTORY_SERVICE_TERMINAL_IMAGE_KEY = "direcotry_service_terminal";
        public const string DIRECTORY_SERVICE_CONTAINER_IMAGE_KEY = "direcotry_service_container";
        // Perimeter Zones
        public const string PERIMETER_ZONE_IMAGE_KEY = "perimeter_zone";
        /// <summary>
        /// Perimeter zone follows the base-plus-_grey rule.
        /// </summary>
        public const string PERIMETER_ZONE_GREY_IMAGE_KEY = "perimeter_zone_grey";

        // Composite Commands
        public const string COMPOSITE_COMMAND_IMAGE_KEY = "composite_command";
        public const string COMPOSITE_COMMAND_GREY_IMAGE_KEY = "composite_command_grey";

        /// <summary>
        /// The run key appends "_run" to "composite_command" and sits apart from the grey variant.
        /// </summary>
        public const string COMPOSITE_COMMAND_RUN_IMAGE_KEY = "composite_command_run";

        // Global Passback Zones
        public const string GLOBAL_PASSBACK_ZONE_IMAGE_KEY = "global_passback_zone";
        /// <summary>
        /// The global passback, asset return control and visit zones each have just a base key and
        /// a grey key.
        /// </summary>
        public const string GLOBAL_PASSBACK_ZONE_GREY_IMAGE_KEY = "global_passback_zone_grey";

        // Asset return control zone
        public const string ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY = "asset_return_control_zone";
        public const string ASSET_RETURN_CONTROL_ZONE_GREY_IMAGE_KEY = "asset_return_control_zone_grey";

        // Visit zone
        public const string VISIT_ZONE_IMAGE_KEY = "visit_zone";
        public const string VISIT_ZONE_GREY_IMAGE_KEY = "visit_zone_grey";

        // Hire Virtual Controller
        public const string HIRE_VIRTUAL_CONTROLLER_IMAGE_KEY = "hire_virtual_controller";

        // Hire Virtual Terminal
        public const string HIRE_TERMINAL_IMAGE_KEY = "Asset_Terminal";

        // Event Type
        public const string EVENT_TYPE_IMAGE_KEY = "event_type";

        // Event Category
        public const string EVENT_CATEGORY_IMAGE_KEY = "event_category";

        // Event Log Filter
        public const string EVENT_LOG_FILTER_IMAGE_KEY = "event_filter";

        // Event Logs 
        public const string EVENT_LOG_IMAGE_KEY = "event_log";
        /// <summary>
        /// The event log action keys all start with "event_log_": monitor, clear, action, flag,
        /// export and view layout.
        /// </summary>
        public const string EVENT_LOG_MONITOR_IMAGE_KEY = "event_log_monitor";
        public const string EVENT_LOG_CLEAR_IMAGE_KEY = "event_log_clear";
        public const string EVENT_LOG_ACTION_IMAGE_KEY = "event_log_action";
        public const string EVENT_LOG_FLAG_IMAGE_KEY = "event_log_flag";
        public const string EVENT_LOG_EXPORT_IMAGE_KEY = "event_log_export";
        public const string EVENT_LOG_VIEW_LAYOUT_IMAGE_KEY = "event_log_view_layout";

        // Visitor 
        public const string VISITOR_IMAGE_KEY = "visitor";
        /// <summary>
        /// The visitor keys use "visitor_" followed by grey, add, delete or report.
        /// </summary>
        public const string VISITOR_GREY_IMAGE_KEY = "visitor_grey";
        public const string VISITOR_ADD_IMAGE_KEY = "visitor_add";
        public const string VISITOR_DELETE_IMAGE_KEY = "visitor_delete";
        public const string VISITOR_REPORT_IMAGE_KEY = "visitor_report";

        // Visits
        public const string VISIT_IMAGE_KEY = "visit";

        // Maps 
        public const string MAP_IMAGE_KEY = "map";
        /// <summary>
        /// Both the name and the value spell it "gray". Most other grey variants in this class use
        /// "_grey", so use the constant rather than building the string.
        /// </summary>
        public const string MAP_GRAY_IMAGE_KEY = "map_gray";
        public const string MAP_MONITOR_IMAGE_KEY = "map_monitor";
        public const string MAP_MONITOR_GREY_IMAGE_KEY = "map_monitor_grey";
        /// <summary>
        /// The designer and custom map keys are separate values, and the custom map has its own
        /// grey form.
        /// </summary>
        public const string MAP_DESIGNER_IMAGE_KEY = "map_designer";
        public const string MAP_CUSTOM_IMAGE_KEY = "map_custom";
        public const string MAP_CUSTOM_GREY_IMAGE_KEY = "map_custom_grey";

        // Cameras
        public const string CAMERA_IMAGE_KEY = "camera";
        public const string CAMERA_GREY_IMAGE_KEY = "camera_grey";
        /// <summary>
        /// The camera monitor has its own grey key. Playing and not playing are two separate state
        /// values.
        /// </summary>
        public const string CAMERA_MONITOR_IMAGE_KEY = "camera_monitor";
        public const string CAMERA_MONITOR_GREY_IMAGE_KEY = "camera_monitor_grey";
        public const string CAMERA_CLEAR_IMAGE_KEY = "camera_clear";
        public const string CAMERA_PLAYING_IMAGE_KEY = "camera_playing";
        public const string CAMERA_NOT_PLAYING_IMAGE_KEY = "camera_not_playing";

        // Playback
        public const string CCTV_PLAYBACK_IMAGE_KEY = "cctv_playback";
        /// <summary>
        /// The value is spelled "cctv_playback_gray", the same spelling as "map_gray".
        /// </summary>
        public const string CCTV_PLAYBACK_GRAY_IMAGE_KEY = "cctv_playback_gray";

        // CCTV Channels
        public const string CCTV_CHANNEL_IMAGE_KEY = "cctv_device_channel";


        // Video links
        public const string VIDEO_LINK_IMAGE_KEY = "video_link";
        public const string VIDEO_LINK_GREY_IMAGE_KEY = "image_link_grey";

        // Images
        public const string IMAGE_IMAGE_KEY = "image";
        /// <summary>
        /// The link key and the link grey key extend the base "image" value.
        /// </summary>
        public const string IMAGE_LINK_IMAGE_KEY = "image_link";
        public const string IMAGE_LINK_GREY_IMAGE_KEY = "image_link_grey";

        // Remote Authorization
        public const string REMOTE_AUTHORIZATION_IMAGE_KEY = "remote_authorization";
        /// <summary>
        /// The remote authorization monitor key appends "_monitor" to the base value.
        /// </summary>
        public const string REMOTE_AUTHORIZATION_MONITOR_IMAGE_KEY = "remote_authorization_monitor";

        // Attendance
        public const string ATTENDANCE_ZONE_IMAGE_KEY = "attendance_zone";
        /// <summary>
        /// Attendance zone keys build on "attendance_zone_", and the report print and send keys
        /// extend "attendance_zone_report".
        /// </summary>
        public const string ATTENDANCE_ZONE_MONITOR_IMAGE_KEY = "attendance_zone_monitor";
        public const string ATTENDANCE_ZONE_REPORT_IMAGE_KEY = "attendance_zone_report";
        public const string ATTENDANCE_ZONE_REPORT_PRINT_IMAGE_KEY = "attendance_zone_report_print";
        public const string ATTENDANCE_ZONE_REPORT_SEND_IMAGE_KEY = "attendance_zone_report_send";
        public const string ATTENDANCE_ZONE_TRAFFIC_MONITOR_IMAGE_KEY = "attendance_zone_traffic_monitor";

        public const string ATTENDANCE_MODE_IMAGE_KEY = "attendance_mode";
        /// <summary>
        /// Attendance mode keys build on "attendance_mode_", with monitor and export format
        /// variants.
        /// </summary>
        public const string ATTENDANCE_MODE_MONITOR_IMAGE_KEY = "attendance_mode_monitor";
        public const string ATTENDANCE_MODE_EXPORT_FORMAT_IMAGE_KEY = "attendance_mode_export_format";

        // System
        public const string CUSTOM_FIELD_IMAGE_KEY = "custom_field";
        /// <summary>
        /// The card template key and the settings keys below sit under System. Each settings value
        /// ends in "_settings".
        /// </summary>
        public const string CARD_TEMPLATE_IMAGE_KEY = "card_template";

        public const string SMTP_SETTINGS_IMAGE_KEY = "smtp_settings";
        /// <summary>
        /// The value is "sms_settings", without the "gate" word that appears in the constant name.
        /// </summary>
        public const string SMS_GATE_SETTINGS_IMAGE_KEY = "sms_settings";
        public const string HTTP_SETTINGS_IMAGE_KEY = "http_settings";
        public const string TCP_SETTINGS_IMAGE_KEY = "tcp_settings";
        public const string PRINTER_SETTINGS_IMAGE_KEY = "printer_settings";

        // Alarms
        public const string ALARM_IMAGE_KEY = "alarm";
        /// <summary>
        /// The alarm keys start with "alarm_": grey, history, confirm, confirm all and clear.
        /// </summary>
        public const string ALARM_GREY_IMAGE_KEY = "alarm_grey";
        public const string ALARM_HISTORY_IMAGE_KEY = "alarm_history";
        public const string ALARM_CONFIRM_IMAGE_KEY = "alarm_confirm";
        public const string ALARM_CONFIRM_ALL_IMAGE_KEY = "alarm_confirm_all";
        public const string ALARM_CLEAR_IMAGE_KEY = "alarm_clear";
        /// <summary>
        /// The three shield-named keys resolve to "alarm_zone_arm", "alarm_zone_disarm" and
        /// "alarm_zone_exit_time". These differ from the armed and disarmed values in the Alarm
        /// Zones section.
        /// </summary>
        public const string ALARM_ZONE_ARM_SHIELD_IMAGE_KEY = "alarm_zone_arm";
        public const string ALARM_ZONE_DISARM_SHIELD_IMAGE_KEY = "alarm_zone_disarm";
        public const string ALARM_ZONE_EXIT_TIME_SHIELD_IMAGE_KEY = "alarm_zone_exit_time";
        public const string ALARM_ZONE_UNKNOWN_IMAGE_KEY = "alarm_zone_unknown";
        /// <summary>
        /// Block and unblock are plain single-word values with no entity prefix.
        /// </summary>
        public const string BLOCK_IMAGE_KEY = "block";
        public const string UNBLOCK_IMAGE_KEY = "unblock";

        /// <summary>
        /// "default_value" stands alone, with no section comment above it.
        /// </summary>
        public const string DEFAULT_VALUE_IMAGE_KEY = "default_value";

        /// <summary>
        /// The alert keys mirror the alarm confirm pair: "alert_confirm" and "alert_confirm_all".
        /// </summary>
        public const string ALERT_IMAGE_KEY = "alert";
        public const string ALERT_CONFIRM_IMAGE_KEY = "alert_confirm";
        public const string ALERT_CONFIRM_ALL_IMAGE_KEY = "alert_confirm_all";

        // Fire Protection System
        public const string FIRE_PROTECTION_SYSTEM_TERMINAL_IMAGE_KEY = "fire_protection_system_terminal";
        /// <summary>
        /// Fire protection keys start with "fire_protection_system_". The terminal has a
        /// transparent variant and a further offline key.
        /// </summary>
        public const string FIRE_PROTECTION_SYSTEM_TERMINAL_TRANSPARENT_IMAGE_KEY = "fire_protection_system_terminal_transparent";
        public const string FIRE_PROTECTION_SYSTEM_TERMINAL_OFFLINE_TRANSPARENT_IMAGE_KEY = "fire_protection_system_terminal_offline";
        public const string FIRE_PROTECTION_SYSTEM_ZONE_IMAGE_KEY = "fire_protection_system_zone";
        /// <summary>
        /// The zone, input and their state keys each have a camera variant made by appending
        /// "_with_camera".
        /// </summary>
        public const string FIRE_PROTECTION_SYSTEM_ZONE_WITH_CAMERA_IMAGE_KEY = "fire_protection_system_zone_with_camera";
        public const string FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY = "fire_protection_system_input";
        public const string FIRE_PROTECTION_SYSTEM_INPUT_MONITOR_IMAGE_KEY = "fire_protection_system_input_monitor";
        /// <summary>
        /// Inputs and outputs each have an unknown state made by appending "_unknown".
        /// </summary>
        public const string FIRE_PROTECTION_SYSTEM_INPUT_UNKNOWN_IMAGE_KEY = "fire_protection_system_input_unknown";
        public const string FIRE_PROTECTION_SYSTEM_INPUT_WITH_CAMERA_IMAGE_KEY = "fire_protection_system_input_with_camera";
        public const string FIRE_PROTECTION_SYSTEM_OUTPUT_IMAGE_KEY = "fire_protection_system_output";
        public const string FIRE_PROTECTION_SYSTEM_OUTPUT_UNKNOWN_IMAGE_KEY = "fire_protection_system_output_unknown";
        /// <summary>
        /// The zone alarm, blocked and safe states each pair with a "_with_camera" value, for
        /// example "fire_protection_system_zone_safe_with_camera". The unknown state below has no
        /// camera form.
        /// </summary>
        public const string FIRE_PROTECTION_SYSTEM_ZONE_ALARM = "fire_protection_system_zone_alarm";
        public const string FIRE_PROTECTION_SYSTEM_ZONE_ALARM_WITH_CAMERA = "fire_protection_system_zone_alarm_with_camera";
        public const string FIRE_PROTECTION_SYSTEM_ZONE_BLOCKED = "fire_protection_system_zone_blocked";
        public const string FIRE_PROTECTION_SYSTEM_ZONE_BLOCKED_WITH_CAMERA = "fire_protection_system_zone_blocked_with_camera";
        public const string FIRE_PROTECTION_SYSTEM_ZONE_SAFE = "fire_protection_system_zone_safe";
        public const string FIRE_PROTECTION_SYSTEM_ZONE_SAFE_WITH_CAMERA = "fire_protection_system_zone_safe_with_camera";
        public const string FIRE_PROTECTION_SYSTEM_ZONE_UNKNOWN = "fire_protection_system_zone_unknown";

        /// <summary>
        /// The detector and "rop" keys name fire protection element kinds; the two walk test keys
        /// that follow differ only in the words on and off.
        /// </summary>
        public const string FIRE_PROTECTION_SYSTEM_DETECTOR = "fire_protection_system_detector";
        public const string FIRE_PROTECTION_SYSTEM_ROP = "fire_protection_system_rop";
        public const string FIRE_PROTECTION_SYSTEM_WALK_TEST_ON = "fire_protection_system_walk_test_on";
        public const string FIRE_PROTECTION_SYSTEM_WALK_TEST_OFF = "fire_protection_system_walk_test_off";

        /// <summary>
        /// "read_from_ocr" stands alone, with no section comment of its own.
        /// </summary>
        public const string READ_FROM_OCR_IMAGE_KEY = "read_from_ocr";

        //Map note
        public const string MAP_POINTER_IMAGE_KEY = "map_pointer";
        /// <summary>
        /// The map pointer, area, find and go-to keys name navigation between the map and the tree
        /// view.
        /// </summary>
        public const string MAP_AREA_IMAGE_KEY = "map_area";
        public const string FIND_ON_MAP_IMAGE_KEY = "find_on_map";
        public const string FIND_ON_TREE_IMAGE_KEY = "find_on_tree";
        public const string GO_TO_MAP_IMAGE_KEY = "go_to_map";
        /// <summary>
        /// The map note keys use the "object_map_note" prefix in their values, even though four of
        /// the constant names start with MAP_NOTE_.
        /// </summary>
        public const string OBJECT_MAP_NOTE = "object_map_note";
        public const string MAP_NOTE_SHOW = "object_map_note_show";
        public const string MAP_NOTE_ADD = "object_map_note_add";
        public const string MAP_NOTE_EDIT = "object_map_note_edit";
        public const string MAP_NOTE_DELETE = "object_map_note_delete";

        // Viso
        public const string SECURITY_SCENARIO_IMAGE_KEY = "security_scenario";
        // Communication
        public const string CALL_IMAGE_KEY = "call";
        /// <summary>
        /// The email and SMS keys share the Communication section with the call key.
        /// </summary>
        public const string EMAIL_IMAGE_KEY = "email";
        public const string SMS_IMAGE_KEY = "sms";

        /// <summary>
        /// The eight arrow keys run clockwise from up: up, right_up, right, right_down, down,
        /// left_down, left and left_up.
        /// </summary>
        public const string ARROW_UP = "arrow_up";
        public const string ARROW_RIGHT_UP = "arrow_right_up";
        public const string ARROW_RIGHT = "arrow_right";
        public const string ARROW_RIGHT_DOWN = "arrow_right_down";
        public const string ARROW_DOWN = "arrow_down";
        public const string ARROW_LEFT_DOWN = "arrow_left_down";
        public const string ARROW_LEFT = "arrow_left";
        public const string ARROW_LEFT_UP = "arrow_left_up";

        /// <summary>
        /// The rotate values put the direction before "arrow" ("rotate_left_arrow"), an order that
        /// differs from the constant names.
        /// </summary>
        public const string ROTATE_ARROW_LEFT = "rotate_left_arrow";
        public const string ROTATE_ARROW_RIGHT = "rotate_right_arrow";


        /// <summary>
        /// This key sits apart from the other directory service keys near the Perimeter Zones
        /// section.
        /// </summary>
        public const string DIRECTORY_SERVICE_ATTRIBUTE_IMAGE_KEY = "directory_service_attribute";
        //other
        public const string TEXT_IMAGE_KEY = "text_image";
        //ZSRK
        public const string
            ZSRK_SEND_WAITING_EVENTS_KEY = "zsrk_send_waiting_events";
        //other
        public const string
            MINIMIZE_WINDOW_KEY = "minimize_window";

        /// <summary>
        /// The value adds "_image" to the word: "barcode_image".
        /// </summary>
        public const string BARCODE = "barcode_image";

        /// <summary>
        /// The mobile factor keys build on "mobile_factor", and the QR code variant appends
        /// "_qr_code".
        /// </summary>
        public const string MOBILE_FACTOR_IMAGE = "mobile_factor";
        public const string MOBILE_FACTOR_QR_CODE = "mobile_factor_qr_code";

        /// <summary>
        /// Each send key starts from its content (factor barcode, passcode, QR code) and ends with
        /// the channel, "mail" or "sms".
        /// </summary>
        public const string FACTOR_BARCODE_SEND_MAIL = "factor_barcode_send_mail";
        public const string SEND_PASSCODE_MAIL = "send_passcode_mail";
        public const string SEND_PASSCODE_SMS = "send_passcode_sms";
        public const string SEND_QR_CODE_MAIL = "send_qr_code_mail";

        /// <summary>
        /// The last two keys close the class; like several others, they do not end in _IMAGE_KEY in
        /// their values.
        /// </summary>
        public const string VISO_SMS_KEY = "viso_sms";
        public const string SHOW_VALUE_KEY = "show_value";
    }
}
