/*
 * Registers this application's SVG icons under string keys by overriding the base image service's
 * collection builder. The override first lets BaseSystemImageService fill SvgImageCollection, then
 * appends one entry per key from this assembly's SvgImages resources and, for a handful of keys,
 * from the shared CommonSvgImages resources. Keys are grouped by domain object, such as persons,
 * credentials, controllers, doors, alarm and fire zones, elevators, maps, cameras and the event
 * log, and many groups pair a base key with state, action or grey variants. Several keys point at
 * the same resource, and many keys differ from the resource member name, so lookups must use the
 * key strings registered here.
 */
using DevExpress.Utils.Svg;
using Dratara.Application.Services.Images;
using Dratara.Racs.Application.Services.Images.Properties;

namespace Dratara.Racs.Application.Services.Images
{
    public partial class VisoImageService : BaseSystemImageService
    {
        /// <summary>
        /// Adds entries only; nothing is read back or branched on, so the collection after this
        /// returns holds whatever the base added followed by every key below, added in source
        /// order.
        /// </summary>
        protected override void BuildSvgImageCollection()
        {
            // The base entries go in first so the shared system icons exist before this
            // application's keys; dropping this call would leave the collection with only the keys
            // added below.
            base.BuildSvgImageCollection();
            // Key and resource names need not match: "partial_synchronize" is served by the
            // partial_synchronization resource, so a caller has to ask for the key as written
            // here, not the resource member name.
            SvgImageCollection.Add("partial_synchronize", SvgImages.partial_synchronization);
            SvgImageCollection.Add("send_license", SvgImages.send_license);
            SvgImageCollection.Add("time_edit", SvgImages.time_edit);
            
            // A key ending in "_grey" sits beside the same key without the suffix and points at
            // its own resource, so for groups like this one a caller can build the grey key by
            // appending "_grey" to the base key, e.g. "users" becomes "users_grey".
            SvgImageCollection.Add("users", SvgImages.users);
            SvgImageCollection.Add("users_grey", SvgImages.users_grey);
            
            // Person keys follow a "person_" prefix plus an action; the action word in the key is
            // what callers use, even where the resource is named differently.
            SvgImageCollection.Add("person", SvgImages.person);
            SvgImageCollection.Add("person_add", SvgImages.person_add);
            // "person_compact_add" is served by person_quick_add_2; no key in this method is named
            // after that resource, so a lookup for "person_quick_add_2" finds nothing added here.
            SvgImageCollection.Add("person_compact_add", SvgImages.person_quick_add_2);
            SvgImageCollection.Add("person_edit", SvgImages.person_edit);
            // The "delete" key maps to the person_remove resource, while the grey variant below
            // keeps "delete" in both key and resource name.
            SvgImageCollection.Add("person_delete", SvgImages.person_remove);
            SvgImageCollection.Add("person_delete_grey", SvgImages.person_delete_grey);
            // This icon comes from the shared CommonSvgImages resources, not this assembly's
            // SvgImages; "asset_find" further down uses the same locate resource, so both find
            // actions show one icon.
            SvgImageCollection.Add("person_find", Dratara.Application.Services.Images.Properties.CommonSvgImages.locate);
            // The Properties prefix resolves against the enclosing namespace, so these qualified
            // entries read from this assembly's Properties resources.
            SvgImageCollection.Add("person_print", Properties.SvgImages.person_print);
            SvgImageCollection.Add("person_send", Properties.SvgImages.person_send);
            SvgImageCollection.Add("person_rights", Properties.SvgImages.person_rights);
            SvgImageCollection.Add("person_universal_item_key", Properties.SvgImages.person_universal_item);
            
            // Visitor keys mirror the person pattern: a base key, a grey variant and action
            // suffixes such as add, delete and report.
            SvgImageCollection.Add("visitor", SvgImages.visitor);
            SvgImageCollection.Add("visitor_grey", SvgImages.visitor_grey);
            SvgImageCollection.Add("visitor_add", SvgImages.visitor_add);
            SvgImageCollection.Add("visitor_delete", SvgImages.visitor_delete);
            SvgImageCollection.Add("visitor_report", SvgImages.visitor_report);
            
            // Group icons: base, grey and a "_link" variant for the linking action.
            SvgImageCollection.Add("group", SvgImages.group);
            SvgImageCollection.Add("group_grey", SvgImages.group_grey);
            SvgImageCollection.Add("group_link", SvgImages.group_link);
            
            // Asset keys pair base and grey variants for both the asset itself and its type.
            SvgImageCollection.Add("asset", SvgImages.asset);
            SvgImageCollection.Add("asset_grey", SvgImages.asset_grey);
            // Same shared locate resource as "person_find", so asset and person searches share an
            // icon.
            SvgImageCollection.Add("asset_find", Dratara.Application.Services.Images.Properties.CommonSvgImages.locate);
            SvgImageCollection.Add("asset_type", SvgImages.asset_type);
            SvgImageCollection.Add("asset_type_grey", SvgImages.asset_type_grey);
            // The key keeps the "asset_" prefix, while the resource it reads, edit_hire_details,
            // has none.
            SvgImageCollection.Add("asset_edit_hire_details", SvgImages.edit_hire_details);
            
            // The keys drop the "_blue" suffix that the resource names carry, so callers ask for
            // "access_right" and get access_rights_blue; only the grey and link variants read
            // resources named like their keys.
            SvgImageCollection.Add("access_right", SvgImages.access_rights_blue);
            SvgImageCollection.Add("access_right_advanced", SvgImages.access_rights_advanced_blue);
            SvgImageCollection.Add("access_right_grey", SvgImages.access_right_grey);
            SvgImageCollection.Add("access_right_link", SvgImages.access_right_link);
            
            // Access rule keys come in neutral, positive and negative forms, each served by a
            // "_blue" resource whose suffix the key omits.
            SvgImageCollection.Add("access_rule", SvgImages.access_rule_blue);
            SvgImageCollection.Add("access_rule_positive", SvgImages.access_rule_positive_blue);
            SvgImageCollection.Add("access_rule_negative", SvgImages.access_rule_negative_blue);
            
            // Rights-group keys again hide the "_blue" suffix on the base key, while the grey and
            // link keys match their resource names.
            SvgImageCollection.Add("access_rights_group", SvgImages.access_rights_group_blue);
            SvgImageCollection.Add("access_rights_group_grey", SvgImages.access_rights_group_grey);
            SvgImageCollection.Add("access_rights_group_link", SvgImages.access_rights_group_link);
            
            // Calendar keys cover the object, its grey form, editing, clearing and single entries;
            // each maps to a resource of the same name.
            SvgImageCollection.Add("calendar", SvgImages.calendar);
            SvgImageCollection.Add("calendar_grey", SvgImages.calendar_grey);
            SvgImageCollection.Add("calendar_edit", SvgImages.calendar_edit);
            SvgImageCollection.Add("calendar_clear", SvgImages.calendar_clear);
            SvgImageCollection.Add("calendar_clear_out_off_date", SvgImages.calendar_clear_out_off_date);
            SvgImageCollection.Add("calendar_entry", SvgImages.calendar_entry);
            SvgImageCollection.Add("calendar_entry_edit", SvgImages.calendar_entry_edit);
            
            // The grey key keeps "scheduler" but reads the schedule_grey resource, so key and
            // resource differ by a letter group.
            SvgImageCollection.Add("scheduler", SvgImages.scheduler);
            SvgImageCollection.Add("scheduler_grey", SvgImages.schedule_grey);
            
            SvgImageCollection.Add("weekly_schedule", SvgImages.weekly_schedule);
            SvgImageCollection.Add("special_event", SvgImages.special_event);
            
            // Singular "access_credential_" keys cover actions on one credential: read, find, add,
            // synchronize, schema, person linkage, limits and passback reset.
            SvgImageCollection.Add("access_credential", SvgImages.access_credential);
            SvgImageCollection.Add("access_credential_grey", SvgImages.access_credential_grey);
            SvgImageCollection.Add("access_credential_read", SvgImages.access_credential_read);
            SvgImageCollection.Add("access_credential_find", SvgImages.access_credential_find);
            SvgImageCollection.Add("access_credential_add", SvgImages.access_credential_add);
            SvgImageCollection.Add("access_credential_synchronize", SvgImages.access_credential_synchronize);
            SvgImageCollection.Add("access_credential_access_schema", SvgImages.access_credential_access_schema);
            SvgImageCollection.Add("access_credential_with_person", SvgImages.access_credential_with_person);
            SvgImageCollection.Add("access_credential_without_person", SvgImages.access_credential_without_person);
            SvgImageCollection.Add("access_credential_set_limit", SvgImages.access_credential_set_limit);
            SvgImageCollection.Add("access_credential_read_limit", SvgImages.access_credential_read_limit);
            SvgImageCollection.Add("access_credential_set_limit", SvgImages.access_credential_set_limit);
            SvgImageCollection.Add("access_credential_reset_passback", SvgImages.access_credential_reset_passback);
            // This key uses the plural "access_credentials_" prefix even though it sits among the
            // singular keys, so it has to be requested with the plural spelling.
            SvgImageCollection.Add("access_credentials_print", Properties.SvgImages.access_credential_print);
            // Setting the master exemption borrows the shared check_on icon from CommonSvgImages.
            SvgImageCollection.Add("access_credentials_set_master_exemption", Dratara.Application.Services.Images.Properties.CommonSvgImages.check_on);
            
            // Plural "access_credentials" keys form a set apart from the singular ones above:
            // "access_credentials_add" and "access_credential_add" are distinct keys reading
            // distinct resources.
            SvgImageCollection.Add("access_credentials", SvgImages.access_credentials);
            SvgImageCollection.Add("access_credentials_write", SvgImages.access_credentials_read);
            SvgImageCollection.Add("access_credentials_read_from_file", SvgImages.access_credentials_read_from_file);
            SvgImageCollection.Add("access_credentials_read", SvgImages.access_credentials_write);
            SvgImageCollection.Add("access_credentials_add", SvgImages.access_credentials_add);
            
            // The key "disable_authentication_factor" reads
            // disable_credential_authentication_factor; the extra word exists only in the resource
            // name.
            SvgImageCollection.Add("authentication_factor", SvgImages.authentication_factor);
            SvgImageCollection.Add("disable_authentication_factor", SvgImages.disable_credential_authentication_factor);
            // Factor types follow the base plus "_grey" pattern.
            SvgImageCollection.Add("authentication_factor_type", SvgImages.authentication_factor_type);
            SvgImageCollection.Add("authentication_factor_type_grey", SvgImages.authentication_factor_type_grey);
            
            // Keys write "cardbox" as one word while the resources use card_box, so the key
            // spelling is the one to use.
            SvgImageCollection.Add("cardbox", SvgImages.card_box);
            SvgImageCollection.Add("cardbox_grey", SvgImages.card_box_grey);
            SvgImageCollection.Add("cardbox_get", SvgImages.card_box_get_card);
            
            // Authentication policy has a base and a grey icon.
            SvgImageCollection.Add("authentication_policy", SvgImages.authentication_policy);
            SvgImageCollection.Add("authentication_policy_grey", SvgImages.authentication_policy_grey);
            
            // "policy" is a separate, shorter key from "authentication_policy" and reads its own
            // resource.
            SvgImageCollection.Add("policy", SvgImages.policy);
            SvgImageCollection.Add("network", SvgImages.network);
            SvgImageCollection.Add("network_grey", SvgImages.network_grey);
            
            // communication server
            SvgImageCollection.Add("communication_server", SvgImages.communication_server);
            // Communication server icons cover three connection states, active, inactive and
            // unknown, each with a grey form; the key is built as "communication_server_" + state,
            // plus "_grey" when needed, e.g. inactive and grey gives
            // "communication_server_inactive_grey".
            SvgImageCollection.Add("communication_server_active", SvgImages.communication_server_active);
            SvgImageCollection.Add("communication_server_inactive", SvgImages.communication_server_inactive);
            SvgImageCollection.Add("communication_server_unknown", SvgImages.communication_server_unknown);
            // The plain grey key has no state word, matching the stateless "communication_server"
            // key.
            SvgImageCollection.Add("communication_server_grey", SvgImages.communication_server_grey);
            SvgImageCollection.Add("communication_server_active_grey", SvgImages.communication_server_active_grey);
            SvgImageCollection.Add("communication_server_inactive_grey", SvgImages.communication_server_inactive_grey);
            SvgImageCollection.Add("communication_server_unknown_grey", SvgImages.communication_server_unknown_grey);
            // The process key reads communication_process, a resource without the "_server" part.
            SvgImageCollection.Add("communication_server_process", SvgImages.communication_process);
            
            // Access Controller
            SvgImageCollection.Add("access_controller_group", SvgImages.access_controller_group_new);
            // The base group key reads the access_controller_group_new resource, while its grey
            // form reads a resource named like the key.
            SvgImageCollection.Add("access_controller_group_grey", SvgImages.access_controller_group_grey);
            SvgImageCollection.Add("access_controller", SvgImages.access_controller);
            // "disabled" in the keys corresponds to "not_active" in the resource names; the
            // combined disabled and not-synchronized state likewise reads
            // access_controller_not_active_not_synchronize.
            SvgImageCollection.Add("access_controller_disabled", SvgImages.access_controller_not_active);
            SvgImageCollection.Add("access_controller_not_synchronize", SvgImages.access_controller_not_synchronize);
            SvgImageCollection.Add("access_controller_disabled_not_synchronize", SvgImages.access_controller_not_active_not_synchronize);
            // Controller actions follow an "access_controller_" prefix;
            // "access_controller_commands" is plural while its resource is singular.
            SvgImageCollection.Add("access_controller_add", SvgImages.access_controller_add);
            SvgImageCollection.Add("access_controller_send_license", SvgImages.access_controller_send_license);
            SvgImageCollection.Add("access_controller_find", SvgImages.access_controller_find);
            SvgImageCollection.Add("access_controller_commands", SvgImages.access_controller_command);
            SvgImageCollection.Add("access_controller_synchronize", SvgImages.access_controller_synchronize);
            SvgImageCollection.Add("access_controller_synchronize_filled", SvgImages.access_controller_synchronize_not_filled);
            SvgImageCollection.Add("access_controller_restart", SvgImages.access_controller_restart);
            // Setting the controller clock uses the shared date_and_time icon from
            // CommonSvgImages.
            SvgImageCollection.Add("access_controller_set_clock", Dratara.Application.Services.Images.Properties.CommonSvgImages.date_and_time);
            SvgImageCollection.Add("access_controller_set_communication_key", Properties.SvgImages.access_controller_set_communication_key);
            
            // Power supply has a base icon and one for reading voltage.
            SvgImageCollection.Add("power_supply", SvgImages.power_supply);
            SvgImageCollection.Add("power_supply_read_voltage", SvgImages.power_supply_read_voltage);
            
            SvgImageCollection.Add("main_board", SvgImages.main_board);
            
            // Zone occupancy reads the generic occupancy resource under a zone-prefixed key.
            SvgImageCollection.Add("access_zone", SvgImages.access_zone);
            SvgImageCollection.Add("access_zone_occupancy", SvgImages.occupancy);

            SvgImageCollection.Add("display", SvgImages.display);
            SvgImageCollection.Add("display_line", SvgImages.display_line);

            // Door state keys come in pairs: "access_door_filled_" + state for a closed door and
            // "access_door_open_filled_" + state for an open one, across normal, unlocked,
            // conditional_unlocked, emergency_unlocked, locked, emergency_locked and blocked,
            // giving fourteen keys; the unknown state has only the filled form. For example, an
            // open door in the locked state uses "access_door_open_filled_locked".
            SvgImageCollection.Add("access_door", SvgImages.access_door);
            SvgImageCollection.Add("access_door_filled_unknown", SvgImages.access_door_open_unknown);
            SvgImageCollection.Add("access_door_filled_normal", SvgImages.access_door_filled_normal);
            SvgImageCollection.Add("access_door_open_filled_normal", SvgImages.access_door_open_filled_normal);
            SvgImageCollection.Add("access_door_filled_unlocked", SvgImages.access_door_filled_unlocked);
            SvgImageCollection.Add("access_door_open_filled_unlocked", SvgImages.access_door_open_filled_unlocked);
            SvgImageCollection.Add("access_door_filled_conditional_unlocked", SvgImages.access_door_filled_conditional_locked);
            SvgImageCollection.Add("access_door_open_filled_conditional_unlocked", SvgImages.access_door_open_filled_conditional_locked);
            SvgImageCollection.Add("access_door_filled_emergency_unlocked", SvgImages.access_door_filled_emergency_unlocked);
            SvgImageCollection.Add("access_door_open_filled_emergency_unlocked", SvgImages.access_door_open_filled_emergency_unlocked);
            SvgImageCollection.Add("access_door_filled_locked", SvgImages.access_door_filled_locked);
            SvgImageCollection.Add("access_door_open_filled_locked", SvgImages.access_door_open_filled_locked);
            SvgImageCollection.Add("access_door_filled_emergency_locked", SvgImages.access_door_filled_emergency_locked);
            SvgImageCollection.Add("access_door_open_filled_emergency_locked", SvgImages.access_door_open_filled_emergency_locked);
            SvgImageCollection.Add("access_door_filled_blocked", SvgImages.access_door_filled_blocked);
            SvgImageCollection.Add("access_door_open_filled_blocked", SvgImages.access_door_open_filled_blocked);
            // Unfilled door icons follow: plain, open, open wide and with-camera variants, plus
            // actions for add, monitor, group and bulk edit.
            SvgImageCollection.Add("access_door_with_camera", SvgImages.access_door_with_camera);
            SvgImageCollection.Add("access_door_open", SvgImages.access_door_open);
            SvgImageCollection.Add("access_door_open_wide", SvgImages.access_door_open_wide);
            SvgImageCollection.Add("access_door_open_with_camera", SvgImages.access_door_open_with_camera);
            SvgImageCollection.Add("access_door_add", SvgImages.access_door_add);
            SvgImageCollection.Add("access_door_monitor", SvgImages.access_door_monitor);
            SvgImageCollection.Add("access_door_group", SvgImages.access_door_group);
            SvgImageCollection.Add("access_door_edit_many", SvgImages.access_door_edit_many);
            
            // Access point keys cover direction (entry, exit, inside) and a camera variant,
            // followed by elevator and hotel room points.
            SvgImageCollection.Add("access_point", SvgImages.access_point);
            SvgImageCollection.Add("access_point_entry", SvgImages.access_point_entry);
            SvgImageCollection.Add("access_point_exit", SvgImages.access_point_exit);
            SvgImageCollection.Add("access_point_inside", SvgImages.access_point_inside);
            SvgImageCollection.Add("access_point_with_camera", SvgImages.access_point_with_camera);
            SvgImageCollection.Add("elevator_access_point", SvgImages.elevator_access_point);
            SvgImageCollection.Add("hotel_room_point", SvgImages.hotel_room_point);
            SvgImageCollection.Add("hotel_room_monitor", SvgImages.hotel_room_monitor);
            
            // "access_floor" reads elevator_floor, which is a different resource from the one
            // behind the "elevator_floor" key in the elevator group below, so the two keys show
            // different icons.
            SvgImageCollection.Add("access_floor", SvgImages.elevator_floor);
            
            // Automation point keys cover on, switched off and unknown states, with grey forms for
            // the base and monitor keys.
            SvgImageCollection.Add("automation_point", SvgImages.automation_point);
            SvgImageCollection.Add("automation_point_switched_off", SvgImages.automation_point_switched_off);
            SvgImageCollection.Add("automation_point_unknown", SvgImages.automation_point_unknown);
            SvgImageCollection.Add("automation_point_grey", SvgImages.automation_point_grey);
            SvgImageCollection.Add("automation_point_monitor", SvgImages.automation_point_monitor);
            SvgImageCollection.Add("automation_point_monitor_grey", SvgImages.automation_point_monitor_grey);
            SvgImageCollection.Add("automation_point_group", SvgImages.automation_point_group);
            
            // Alarm zone keys cover armed and disarmed states and a monitor; the arm, disarm, exit
            // time and unknown keys for alarm zones are registered with the alarm images further
            // down.
            SvgImageCollection.Add("alarm_zone", SvgImages.alarm_zone);
            SvgImageCollection.Add("alarm_zone_grey", SvgImages.alarm_zone_grey);
            SvgImageCollection.Add("alarm_zone_armed", SvgImages.alarm_zone_armed);
            SvgImageCollection.Add("alarm_zone_disarmed", SvgImages.alarm_zone_disarmed);
            SvgImageCollection.Add("alarm_zone_monitor", SvgImages.alarm_zone_monitor);
            SvgImageCollection.Add("alarm_zone_monitor_grey", SvgImages.alarm_zone_monitor_grey);
            
            // This resource also backs "device_object_cdi" in the device object group, so both
            // keys give the same icon.
            SvgImageCollection.Add("credential_data_input", SvgImages.credential_data_input);

            SvgImageCollection.Add("input", SvgImages.input);
            SvgImageCollection.Add("input_states", SvgImages.input_states);
            SvgImageCollection.Add("output", SvgImages.output);
            
            SvgImageCollection.Add("function_key", SvgImages.function_key);
            
            SvgImageCollection.Add("control_command", SvgImages.control_command);
            
            SvgImageCollection.Add("remote_command", SvgImages.remote_command);
            
            // Device keys cover missing, replace and state variants of the base device icon.
            SvgImageCollection.Add("device", SvgImages.device);
            SvgImageCollection.Add("device_missing", SvgImages.device_missing);
            SvgImageCollection.Add("device_replace", SvgImages.device_replace);
            SvgImageCollection.Add("device_state", SvgImages.device_state);
            
            SvgImageCollection.Add("device_object", SvgImages.device_object);
            // Reuses credential_data_input, so this key and "credential_data_input" resolve to one
            // icon.
            SvgImageCollection.Add("device_object_cdi", SvgImages.credential_data_input);
            // The keyboard key reads the keypad_object resource.
            SvgImageCollection.Add("device_object_keyboard", SvgImages.keypad_object);
            
            SvgImageCollection.Add("hardware_resources", SvgImages.hardware_resources);
            // The key says "conflict" while the resource says "problem"; callers must use
            // "conflict".
            SvgImageCollection.Add("hardware_resources_conflict", SvgImages.hardware_resources_problem);
            
            // Map keys mix spellings: the base grey key ends in "_gray" while the monitor and
            // custom grey keys end in "_grey", so each must be requested exactly as written.
            SvgImageCollection.Add("map", SvgImages.map);
            SvgImageCollection.Add("map_gray", SvgImages.map_gray);
            SvgImageCollection.Add("map_monitor", SvgImages.map_monitor);
            SvgImageCollection.Add("map_monitor_grey", SvgImages.map_monitor_grey);
            SvgImageCollection.Add("map_designer", SvgImages.map_designer);
            SvgImageCollection.Add("map_custom", SvgImages.map_custom);
            SvgImageCollection.Add("map_custom_grey", SvgImages.map_custom_grey);
            
            // Camera keys cover monitor, clear, playing and not playing states; "camera_clear"
            // reads clear_video.
            SvgImageCollection.Add("camera", SvgImages.camera);
            SvgImageCollection.Add("camera_grey", SvgImages.camera_grey);
            SvgImageCollection.Add("camera_monitor", SvgImages.camera_monitor);
            SvgImageCollection.Add("camera_monitor_grey", SvgImages.camera_monitor_grey);
            SvgImageCollection.Add("camera_clear", SvgImages.clear_video);
            SvgImageCollection.Add("camera_playing", SvgImages.camera_playing);
            SvgImageCollection.Add("camera_not_playing", SvgImages.camera_not_playing);
            // The channel key uses a "cctv_" prefix while its resource is camera_channel.
            SvgImageCollection.Add("cctv_device_channel", SvgImages.camera_channel);
            SvgImageCollection.Add("video_link", SvgImages.video_link);
            SvgImageCollection.Add("image_link_grey", SvgImages.video_link_grey);
            SvgImageCollection.Add("image", SvgImages.image);
            SvgImageCollection.Add("image_link", SvgImages.image_link);
            SvgImageCollection.Add("image_link_grey", SvgImages.image_link_grey);
            // Playback keys use the "cctv_" prefix and the "_gray" spelling, matching their
            // resources.
            SvgImageCollection.Add("cctv_playback", SvgImages.playback);
            SvgImageCollection.Add("cctv_playback_gray", SvgImages.playback_gray);
            
            // virtual controller
            SvgImageCollection.Add("virtual_controller", SvgImages.virtual_controller);
            SvgImageCollection.Add("virtual_controller_grey", SvgImages.virtual_controller_grey);
            // "disabled" reads the same grey resource as "virtual_controller_grey", so both keys
            // show one icon.
            SvgImageCollection.Add("virtual_controller_disabled", SvgImages.virtual_controller_grey);
            SvgImageCollection.Add("virtual_controller_active", SvgImages.virtual_controller_active);
            SvgImageCollection.Add("virtual_controller_inactive", SvgImages.virtual_controller_inactive);
            SvgImageCollection.Add("virtual_controller_unknown", SvgImages.virtual_controller_unknown);
            SvgImageCollection.Add("virtual_controller_active_grey", SvgImages.virtual_controller_active_grey);
            SvgImageCollection.Add("virtual_controller_inactive_grey", SvgImages.virtual_controller_inactive_grey);
            SvgImageCollection.Add("virtual_controller_unknown_grey", SvgImages.virtual_controller_unknown_grey);
            // Both POS keys read pos_terminal, so the controller and its terminal share an icon.
            SvgImageCollection.Add("pos_virtual_controller", SvgImages.pos_terminal);
            SvgImageCollection.Add("pos_terminal", SvgImages.pos_terminal);
            SvgImageCollection.Add("feeder", SvgImages.feeder);
            SvgImageCollection.Add("product", SvgImages.product);
            // Reads the same database_elevator_virtual_controller resource that is also registered
            // under its own name in the elevator group.
            SvgImageCollection.Add("port_virtual_controller", SvgImages.database_elevator_virtual_controller);
            // The port terminal uses the shared "unknown" icon from CommonSvgImages.
            SvgImageCollection.Add("port_terminal", Dratara.Application.Services.Images.Properties.CommonSvgImages.unknown);
            SvgImageCollection.Add("port_profile", Properties.SvgImages.port_profile);
            SvgImageCollection.Add("port_template", Properties.SvgImages.port_template);
            SvgImageCollection.Add("port_master_group", Properties.SvgImages.port_master_group);
            
            //alarm 
            SvgImageCollection.Add("alarm_system_terminal", SvgImages.alarm_system_terminal);
            SvgImageCollection.Add("alarm_system_zone", SvgImages.alarm_system_zone);
            SvgImageCollection.Add("alarm_system_zone_arm", SvgImages.alarm_system_zone_arm);
            SvgImageCollection.Add("alarm_system_zone_disarm", SvgImages.alarm_system_zone_disarm);
            SvgImageCollection.Add("alarm_system_zone_exit_time", SvgImages.alarm_system_zone_exit_time);
            SvgImageCollection.Add("alarm_system_zone_unknown", SvgImages.alarm_system_zone_unknown);
            // The key is singular "zone" while the resource reads
            // alarm_system_zones_map_configure.
            SvgImageCollection.Add("alarm_system_zone_map_configure", SvgImages.alarm_system_zones_map_configure);
            SvgImageCollection.Add("alarm_system_zone_with_camera", SvgImages.alarm_system_zone_with_camera);
            SvgImageCollection.Add("alarm_system_input", SvgImages.alarm_system_input);
            SvgImageCollection.Add("alarm_system_input_unknown", SvgImages.alarm_system_input_unknown);
            SvgImageCollection.Add("alarm_system_imput_with_camera", SvgImages.alarm_system_input_with_camera);
            SvgImageCollection.Add("alarm_system_input_black", SvgImages.alarm_system_input_black);
            SvgImageCollection.Add("alarm_system_output", SvgImages.alarm_system_output);
            SvgImageCollection.Add("alarm_system_output_unknown", SvgImages.alarm_system_output_unknown);
            SvgImageCollection.Add("alarm_system_user", SvgImages.alarm_system_user);
            SvgImageCollection.Add("alarm_system_input_monitor", SvgImages.alarm_system_input_monitor);
            //elevator
            SvgImageCollection.Add("elevator_floor", SvgImages.elevator_floors);
            SvgImageCollection.Add("elevator_card", SvgImages.elevator_card);
            SvgImageCollection.Add("elevator_lift", SvgImages.elevator_lifts);
            //kone
            SvgImageCollection.Add("otis_virtual_controller", SvgImages.destination_call_elevator_virtual_controller);
            // Reuses the elevator_access_point resource that the "elevator_access_point" key also
            // reads.
            SvgImageCollection.Add("otis_terminal", SvgImages.elevator_access_point);
            SvgImageCollection.Add("database_elevator_virtual_controller", SvgImages.database_elevator_virtual_controller);
            
            // KONE keys drop words found in the resource names: "kone_rights" reads
            // kone_access_rights and "kone_time_zone" reads kone_access_time_zone.
            SvgImageCollection.Add("kone_rights", SvgImages.kone_access_rights);
            SvgImageCollection.Add("kone_call_type", SvgImages.kone_call_type);
            SvgImageCollection.Add("kone_person_category", SvgImages.kone_person_category);
            SvgImageCollection.Add("kone_home_floor", SvgImages.kone_home_floor);
            SvgImageCollection.Add("kone_time_zone", SvgImages.kone_access_time_zone);
            
            SvgImageCollection.Add("destination_call_virtual_controller", SvgImages.destination_call_elevator_virtual_controller);
            // Group controller keys read generic elevator_groups and dop_in_square resources.
            SvgImageCollection.Add("kone_group_controller_group", SvgImages.elevator_groups);
            SvgImageCollection.Add("kone_group_controller_dop", SvgImages.dop_in_square);
            
            SvgImageCollection.Add("kone_turnstile_display", SvgImages.turnstile_1);
            
            // The key omits the "_terminal" part of the resource name.
            SvgImageCollection.Add("key_depositor", SvgImages.key_depositor_terminal);
            
            SvgImageCollection.Add("direcotry_service_terminal", SvgImages.directory_service_terminal);
            
            // Perimeter, passback, asset return and visit zones each follow the base plus "_grey"
            // pattern.
            SvgImageCollection.Add("perimeter_zone", SvgImages.perimeter_zone);
            SvgImageCollection.Add("perimeter_zone_grey", SvgImages.perimeter_zone_grey);
            
            // The base composite command reads composite_command_new; running one uses the shared
            // execute icon from CommonSvgImages.
            SvgImageCollection.Add("composite_command", SvgImages.composite_command_new);
            SvgImageCollection.Add("composite_command_grey", SvgImages.composite_command_grey);
            SvgImageCollection.Add("composite_command_run", Dratara.Application.Services.Images.Properties.CommonSvgImages.execute);
            
            SvgImageCollection.Add("global_passback_zone", SvgImages.global_passback_zone);
            SvgImageCollection.Add("global_passback_zone_grey", SvgImages.global_passback_zone_grey);
            
            // The keys include "control" but the resources are asset_return_zone and its grey
            // form.
            SvgImageCollection.Add("asset_return_control_zone", SvgImages.asset_return_zone);
            SvgImageCollection.Add("asset_return_control_zone_grey", SvgImages.asset_return_zone_grey);
            
            SvgImageCollection.Add("visit_zone", SvgImages.visit_zone);
            SvgImageCollection.Add("visit_zone_grey", SvgImages.visit_zone_grey);
            SvgImageCollection.Add("visit", SvgImages.visit);
            
            // The hire controller key and "Asset_Terminal" read the same resource, so both resolve
            // to one icon.
            SvgImageCollection.Add("hire_virtual_controller", SvgImages.Asset_Terminal);
            SvgImageCollection.Add("Asset_Terminal", SvgImages.Asset_Terminal);
            
            // event log
            SvgImageCollection.Add("event_type", SvgImages.event_type);
            SvgImageCollection.Add("event_category", SvgImages.event_category);
            SvgImageCollection.Add("event_log", SvgImages.event_log);
            SvgImageCollection.Add("event_log_monitor", SvgImages.event_log_monitor);
            SvgImageCollection.Add("event_filter", SvgImages.event_log_filter);
            SvgImageCollection.Add("event_log_clear", SvgImages.event_log_clear);
            SvgImageCollection.Add("event_log_action", SvgImages.event_action);
            SvgImageCollection.Add("event_log_flag", SvgImages.event_log_flag);
            SvgImageCollection.Add("event_log_export", SvgImages.event_log_export);
            SvgImageCollection.Add("event_log_view_layout", SvgImages.event_log_view_layout);
            
            // Remote authorization has a base icon and a monitor icon.
            SvgImageCollection.Add("remote_authorization", SvgImages.remote_authorization);
            SvgImageCollection.Add("remote_authorization_monitor", SvgImages.remote_authorization_monitor);
            
            SvgImageCollection.Add("custom_field", SvgImages.custom_field);
            
            SvgImageCollection.Add("card_template", SvgImages.card_template);
            
            // Notification and device settings icons; "tcp_settings" reads tcp_server_settings.
            SvgImageCollection.Add("smtp_settings", SvgImages.smtp_settings);
            SvgImageCollection.Add("sms_settings", SvgImages.sms_settings);
            SvgImageCollection.Add("http_settings", SvgImages.http_settings);
            SvgImageCollection.Add("printer_settings", SvgImages.printer_settings);
            SvgImageCollection.Add("tcp_settings", SvgImages.tcp_server_settings);
            
            // alarm image
            SvgImageCollection.Add("alarm", SvgImages.alarm);
            SvgImageCollection.Add("alarm_grey", SvgImages.alarm_grey);
            SvgImageCollection.Add("alarm_history", SvgImages.alarms_history);
            SvgImageCollection.Add("alarm_confirm", SvgImages.alarm_confirm);
            SvgImageCollection.Add("alarm_confirm_all", SvgImages.alarm_confirm_all);
            SvgImageCollection.Add("alarm_clear", SvgImages.clear_alarm);
            // These complete the alarm zone state keys; arm and disarm read generic arm and disarm
            // resources.
            SvgImageCollection.Add("alarm_zone_arm", SvgImages.arm);
            SvgImageCollection.Add("alarm_zone_disarm", SvgImages.disarm);
            // Reuses the alarm system zone exit time resource, so "alarm_zone_exit_time" and
            // "alarm_system_zone_exit_time" show one icon.
            SvgImageCollection.Add("alarm_zone_exit_time", SvgImages.alarm_system_zone_exit_time);
            SvgImageCollection.Add("alarm_zone_unknown", SvgImages.alarm_zone_unknown);
            // Block, unblock and alert keys sit in this group with the alarm keys.
            SvgImageCollection.Add("block", SvgImages.block);
            SvgImageCollection.Add("unblock", SvgImages.unblock);
            SvgImageCollection.Add("alert", SvgImages.alert);
            SvgImageCollection.Add("alert_confirm", SvgImages.alert_confirm);
            SvgImageCollection.Add("alert_confirm_all", SvgImages.alert_confirm_all);
            // The default value icon comes from CommonSvgImages.
            SvgImageCollection.Add("default_value", Dratara.Application.Services.Images.Properties.CommonSvgImages.default_values);
            
            // attendance zone
            SvgImageCollection.Add("attendance_zone", SvgImages.attendance_zone);
            SvgImageCollection.Add("attendance_zone_monitor", SvgImages.attendance_zone_monitor);
            SvgImageCollection.Add("attendance_zone_report", SvgImages.attendance_zone_report);
            SvgImageCollection.Add("attendance_zone_report_print", SvgImages.attendance_zone_report_print);
            SvgImageCollection.Add("attendance_zone_report_send", SvgImages.attendance_zone_report_send_mail);
            // The traffic monitor key reads attendance_zone_old_traffic_monitor.
            SvgImageCollection.Add("attendance_zone_traffic_monitor", SvgImages.attendance_zone_old_traffic_monitor);
            // The "attendance_mode_" keys read resources with a "time_attendance_" prefix.
            SvgImageCollection.Add("attendance_mode_monitor", SvgImages.time_attendance_monitor);
            SvgImageCollection.Add("attendance_mode_export_format", SvgImages.time_attendance_export_format);
            
            // FPS 
            SvgImageCollection.Add("fire_protection_system_terminal_offline", SvgImages.fire_protection_system_virtual_terninal_offline_transparent);
            SvgImageCollection.Add("fire_protection_system_terminal_transparent", SvgImages.fire_protection_system_virtual_terninal_transparent);
            SvgImageCollection.Add("fire_protection_system_terminal", SvgImages.fire_protection_system_terminal);
            // Input and output keys follow a base plus state or camera suffix pattern.
            SvgImageCollection.Add("fire_protection_system_input", SvgImages.fire_protection_system_input);
            SvgImageCollection.Add("fire_protection_system_input_monitor", SvgImages.fire_protection_system_input_monitor);
            SvgImageCollection.Add("fire_protection_system_input_unknown", SvgImages.fire_protection_system_input_unknown);
            SvgImageCollection.Add("fire_protection_system_input_with_camera", SvgImages.fire_protection_system_input_with_camera);
            SvgImageCollection.Add("fire_protection_system_output", SvgImages.fire_protection_system_output);
            SvgImageCollection.Add("fire_protection_system_output_unknown", SvgImages.fire_protection_system_output_unknown);
            // Zone keys come in alarm, blocked and safe states, each with a "_with_camera" form;
            // the plain zone also has one, while the unknown state has only the plain form.
            SvgImageCollection.Add("fire_protection_system_zone", SvgImages.fire_protection_system_zone);
            SvgImageCollection.Add("fire_protection_system_zone_with_camera", SvgImages.fire_protection_system_zone_with_camera);
            SvgImageCollection.Add("fire_protection_system_zone_alarm", SvgImages.fire_protection_system_zone_alarm);
            SvgImageCollection.Add("fire_protection_system_zone_alarm_with_camera", SvgImages.fire_protection_system_zone_alarm_with_camera);
            SvgImageCollection.Add("fire_protection_system_zone_blocked", SvgImages.fire_protection_system_zone_blocked);
            SvgImageCollection.Add("fire_protection_system_zone_blocked_with_camera", SvgImages.fire_protection_system_zone_blocked_with_camera);
            SvgImageCollection.Add("fire_protection_system_zone_safe", SvgImages.fire_protection_system_zone_safe);
            SvgImageCollection.Add("fire_protection_system_zone_safe_with_camera", SvgImages.fire_protection_system_zone_safe_with_camera);
            SvgImageCollection.Add("fire_protection_system_zone_unknown", SvgImages.fire_protection_system_zone_unknown);
            // Detector and ROP keys carry the fire protection prefix while their resources are
            // named fire_detector and fire_rop.
            SvgImageCollection.Add("fire_protection_system_detector", SvgImages.fire_detector);
            SvgImageCollection.Add("fire_protection_system_rop", SvgImages.fire_rop);
            // Walk test keys read on and off resources without the fire protection prefix.
            SvgImageCollection.Add("fire_protection_system_walk_test_on", SvgImages.walk_test_on);
            SvgImageCollection.Add("fire_protection_system_walk_test_off", SvgImages.walk_test_off);

            SvgImageCollection.Add("read_from_ocr", SvgImages.read_from_ocr);

            // Map area and pointer icons are named alike in key and resource.
            SvgImageCollection.Add("map_area", SvgImages.map_area);
            SvgImageCollection.Add("map_pointer", SvgImages.map_pointer);
            
            // Navigation keys move between map and tree views.
            SvgImageCollection.Add("find_on_map", SvgImages.find_on_map);
            SvgImageCollection.Add("find_on_tree", SvgImages.find_on_tree);
            SvgImageCollection.Add("go_to_map", SvgImages.go_to_map);
            // "object_map_note" and "object_map_note_show" both read map_note, so showing a note
            // uses the note icon itself.
            SvgImageCollection.Add("object_map_note", SvgImages.map_note);
            SvgImageCollection.Add("object_map_note_show", SvgImages.map_note);
            SvgImageCollection.Add("object_map_note_add", SvgImages.map_note_add);
            SvgImageCollection.Add("object_map_note_edit", SvgImages.map_note_edit);
            SvgImageCollection.Add("object_map_note_delete", SvgImages.map_note_delete);

            // Contact channel icons: call, email and sms.
            SvgImageCollection.Add("call", SvgImages.call);
            SvgImageCollection.Add("email", SvgImages.email);
            SvgImageCollection.Add("sms", SvgImages.sms);
            
            SvgImageCollection.Add("security_scenario", SvgImages.security_scenario);
            
            // Arrow keys always name the horizontal direction first, while the resources vary:
            // "arrow_right_up" reads arrow_rightUp but "arrow_right_down" reads arrow_downRight,
            // so the key order is the one to rely on.
            SvgImageCollection.Add("arrow_up", SvgImages.arrow_up);
            SvgImageCollection.Add("arrow_right_up", SvgImages.arrow_rightUp);
            SvgImageCollection.Add("arrow_right", SvgImages.arrow_right);
            SvgImageCollection.Add("arrow_right_down", SvgImages.arrow_downRight);
            SvgImageCollection.Add("arrow_down", SvgImages.arrow_down);
            SvgImageCollection.Add("arrow_left_down", SvgImages.arrow_downLeft);
            SvgImageCollection.Add("arrow_left", SvgImages.arrow_left);
            SvgImageCollection.Add("arrow_left_up", SvgImages.arrow_leftUp);
            // Rotation keys put "arrow" last, while their resources are rotate_left and
            // rotate_right.
            SvgImageCollection.Add("rotate_left_arrow", SvgImages.rotate_left);
            SvgImageCollection.Add("rotate_right_arrow", SvgImages.rotate_right);
            
            SvgImageCollection.Add("directory_service_attribute", SvgImages.directory_service_attribute);
            
            // Firmware update uses the controller key prefix but reads the update_controller
            // resource.
            SvgImageCollection.Add("access_controller_update_firmware", SvgImages.update_controller);
            
            // Text image and minimize window icons are named alike in key and resource.
            SvgImageCollection.Add("text_image", SvgImages.text_image);
            SvgImageCollection.Add("minimize_window", SvgImages.minimize_window);
            
            SvgImageCollection.Add("zsrk_send_waiting_events", SvgImages.zsrk_send_events);

            // The key is lowercase while the resource is Barcode.
            SvgImageCollection.Add("barcode_image", SvgImages.Barcode);
            
            
            // Mobile factor keys cover the factor, its QR code and sending barcode or passcode by
            // mail or SMS; the send keys drop the "factor_" part that the resources carry.
            SvgImageCollection.Add("mobile_factor", SvgImages.mobile_factor);
            SvgImageCollection.Add("mobile_factor_qr_code", SvgImages.mobile_factor_qr_code);
            SvgImageCollection.Add("factor_barcode_send_mail", SvgImages.send_factor_barcode_mail);
            SvgImageCollection.Add("send_passcode_mail", SvgImages.send_factor_passcode_mail);
            SvgImageCollection.Add("send_passcode_sms", SvgImages.send_factor_passcode_sms);
            
            SvgImageCollection.Add("send_qr_code_mail", SvgImages.send_qr_code_mail);


            // "viso_sms" is a separate key and resource from the plain "sms" icon registered with
            // the contact channels.
            SvgImageCollection.Add("viso_sms", SvgImages.viso_sms);
            // Last entry added; anything the base added plus all keys above are in the collection
            // once this method returns.
            SvgImageCollection.Add("show_value", SvgImages.show_value);
        }
    }
}
