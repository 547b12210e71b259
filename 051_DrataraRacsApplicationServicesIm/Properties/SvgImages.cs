/*
 * Exposes each SVG picture in the assembly's SvgImages resources as a static property of type
 * SvgImage. Every getter asks the one shared ResourceManager for the entry whose key equals the
 * property's name, passing the culture held in Culture. It casts that object to byte[] and returns
 * it as the SvgImage the property declares. The ResourceManager is built on the first read and
 * reused by every getter afterwards. No picture is stored in this class: each read repeats the
 * lookup. Set Culture before reading to pick localized entries; while it is null, the thread's
 * current UI culture decides.
 */
using System.Globalization;
using System.Resources;
using DevExpress.Utils.Svg;

namespace Dratara.Racs.Application.Services.Images.Properties
{
    /// <summary>
    /// The SVG pictures this product adds to the image collection.
    /// </summary>
    internal class SvgImages
    {
        /// <summary>
        /// Backing field for ResourceManager. It stays null until the first read of that property;
        /// after that, every getter shares this one instance.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Every getter reaches the resources through this property, so the first picture read,
        /// whichever it is, creates the manager.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The null check means the manager is built once and the stored instance is
                // returned after that.
                if (resourceMan == null)
                {
                    // The base name plus this class's assembly select the embedded resources of
                    // that name and their satellite assemblies for other cultures. If the
                    // resources are absent, the constructor does not fail; the first GetObject
                    // call fails instead.
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Services.Images.Properties.SvgImages", typeof(SvgImages).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The culture passed to every lookup; null means the current UI culture of the calling
        /// thread. Example: with Culture set to fr-FR, a getter tries fr-FR, then fr, then the
        /// neutral resources, and returns the first entry found under its key. Changing the value
        /// affects only later reads.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// The key "Asset_Terminal" starts with a capital letter, unlike most keys here. Lookups
        /// are case-sensitive by default, so the key must keep this exact spelling.
        /// </summary>
        internal static SvgImage Asset_Terminal
        {
            // An entry of any type other than byte[] throws InvalidCastException on this cast. The
            // array is then returned as the SvgImage the property declares.
            get { return (byte[])ResourceManager.GetObject("Asset_Terminal", Culture); }
        }

        /// <summary>
        /// The key "Barcode" is also capitalized and is an entry of its own.
        /// </summary>
        internal static SvgImage Barcode
        {
            get { return (byte[])ResourceManager.GetObject("Barcode", Culture); }
        }

        /// <summary>
        /// The key "access_controller". The lookup is repeated on every read, and nothing is kept
        /// in this class.
        /// </summary>
        internal static SvgImage access_controller
        {
            get { return (byte[])ResourceManager.GetObject("access_controller", Culture); }
        }

        /// <summary>
        /// "access_controller_add" is a separate entry; its shared prefix with "access_controller"
        /// links the two only by name.
        /// </summary>
        internal static SvgImage access_controller_add
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_add", Culture); }
        }

        /// <summary>
        /// The property name and the key are the same string. Renaming one without the other breaks
        /// the lookup at run time, not at compile time.
        /// </summary>
        internal static SvgImage access_controller_command
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_command", Culture); }
        }

        /// <summary>
        /// The key "access_controller_find", read under Culture like every picture here.
        /// </summary>
        internal static SvgImage access_controller_find
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_find", Culture); }
        }

        /// <summary>
        /// A missing "access_controller_group_grey" entry goes unnoticed until this getter runs.
        /// </summary>
        internal static SvgImage access_controller_group_grey
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_group_grey", Culture); }
        }

        /// <summary>
        /// The key "access_controller_group_new".
        /// </summary>
        internal static SvgImage access_controller_group_new
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_group_new", Culture); }
        }

        /// <summary>
        /// The key "access_controller_not_active".
        /// </summary>
        internal static SvgImage access_controller_not_active
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_not_active", Culture); }
        }

        /// <summary>
        /// The key "access_controller_not_active_not_synchronize" must match letter for letter,
        /// underscores included.
        /// </summary>
        internal static SvgImage access_controller_not_active_not_synchronize
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_not_active_not_synchronize", Culture); }
        }

        /// <summary>
        /// The key "access_controller_not_synchronize", an entry separate from the longer key
        /// above.
        /// </summary>
        internal static SvgImage access_controller_not_synchronize
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_not_synchronize", Culture); }
        }

        /// <summary>
        /// The key "access_controller_restart".
        /// </summary>
        internal static SvgImage access_controller_restart
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_restart", Culture); }
        }

        /// <summary>
        /// The key "access_controller_send_license".
        /// </summary>
        internal static SvgImage access_controller_send_license
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_send_license", Culture); }
        }

        /// <summary>
        /// The key "access_controller_set_communication_key".
        /// </summary>
        internal static SvgImage access_controller_set_communication_key
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_set_communication_key", Culture); }
        }

        /// <summary>
        /// The key "access_controller_synchronize".
        /// </summary>
        internal static SvgImage access_controller_synchronize
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_synchronize", Culture); }
        }

        /// <summary>
        /// The key "access_controller_synchronize_not_filled"; no code here relates it to
        /// "access_controller_synchronize".
        /// </summary>
        internal static SvgImage access_controller_synchronize_not_filled
        {
            get { return (byte[])ResourceManager.GetObject("access_controller_synchronize_not_filled", Culture); }
        }

        /// <summary>
        /// The key "access_credential"; it is distinct from the plural "access_credentials" further
        /// down.
        /// </summary>
        internal static SvgImage access_credential
        {
            get { return (byte[])ResourceManager.GetObject("access_credential", Culture); }
        }

        /// <summary>
        /// The key "access_credential_access_schema".
        /// </summary>
        internal static SvgImage access_credential_access_schema
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_access_schema", Culture); }
        }

        /// <summary>
        /// The key "access_credential_add".
        /// </summary>
        internal static SvgImage access_credential_add
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_add", Culture); }
        }

        /// <summary>
        /// The key "access_credential_find".
        /// </summary>
        internal static SvgImage access_credential_find
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_find", Culture); }
        }

        /// <summary>
        /// The key "access_credential_grey".
        /// </summary>
        internal static SvgImage access_credential_grey
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_grey", Culture); }
        }

        /// <summary>
        /// The key "access_credential_print".
        /// </summary>
        internal static SvgImage access_credential_print
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_print", Culture); }
        }

        /// <summary>
        /// The key "access_credential_read".
        /// </summary>
        internal static SvgImage access_credential_read
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_read", Culture); }
        }

        /// <summary>
        /// The key "access_credential_read_limit".
        /// </summary>
        internal static SvgImage access_credential_read_limit
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_read_limit", Culture); }
        }

        /// <summary>
        /// The key "access_credential_reset_passback".
        /// </summary>
        internal static SvgImage access_credential_reset_passback
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_reset_passback", Culture); }
        }

        /// <summary>
        /// The key "access_credential_set_limit".
        /// </summary>
        internal static SvgImage access_credential_set_limit
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_set_limit", Culture); }
        }

        /// <summary>
        /// The key "access_credential_synchronize".
        /// </summary>
        internal static SvgImage access_credential_synchronize
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_synchronize", Culture); }
        }

        /// <summary>
        /// The key "access_credential_with_person".
        /// </summary>
        internal static SvgImage access_credential_with_person
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_with_person", Culture); }
        }

        /// <summary>
        /// The key "access_credential_without_person".
        /// </summary>
        internal static SvgImage access_credential_without_person
        {
            get { return (byte[])ResourceManager.GetObject("access_credential_without_person", Culture); }
        }

        /// <summary>
        /// The key "access_credentials", in the plural; singular and plural are separate entries.
        /// </summary>
        internal static SvgImage access_credentials
        {
            get { return (byte[])ResourceManager.GetObject("access_credentials", Culture); }
        }

        /// <summary>
        /// The key "access_credentials_add".
        /// </summary>
        internal static SvgImage access_credentials_add
        {
            get { return (byte[])ResourceManager.GetObject("access_credentials_add", Culture); }
        }

        /// <summary>
        /// The key "access_credentials_read".
        /// </summary>
        internal static SvgImage access_credentials_read
        {
            get { return (byte[])ResourceManager.GetObject("access_credentials_read", Culture); }
        }

        /// <summary>
        /// The key "access_credentials_read_from_file".
        /// </summary>
        internal static SvgImage access_credentials_read_from_file
        {
            get { return (byte[])ResourceManager.GetObject("access_credentials_read_from_file", Culture); }
        }

        /// <summary>
        /// The key "access_credentials_write".
        /// </summary>
        internal static SvgImage access_credentials_write
        {
            get { return (byte[])ResourceManager.GetObject("access_credentials_write", Culture); }
        }

        /// <summary>
        /// The key "access_door", the first of many keys that share this prefix, each of them a
        /// separate entry.
        /// </summary>
        internal static SvgImage access_door
        {
            get { return (byte[])ResourceManager.GetObject("access_door", Culture); }
        }

        /// <summary>
        /// The key "access_door_add".
        /// </summary>
        internal static SvgImage access_door_add
        {
            get { return (byte[])ResourceManager.GetObject("access_door_add", Culture); }
        }

        /// <summary>
        /// The key "access_door_edit_many".
        /// </summary>
        internal static SvgImage access_door_edit_many
        {
            get { return (byte[])ResourceManager.GetObject("access_door_edit_many", Culture); }
        }

        /// <summary>
        /// The key "access_door_filled_blocked".
        /// </summary>
        internal static SvgImage access_door_filled_blocked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_filled_blocked", Culture); }
        }

        /// <summary>
        /// The key "access_door_filled_conditional_locked".
        /// </summary>
        internal static SvgImage access_door_filled_conditional_locked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_filled_conditional_locked", Culture); }
        }

        /// <summary>
        /// The key "access_door_filled_emergency_locked".
        /// </summary>
        internal static SvgImage access_door_filled_emergency_locked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_filled_emergency_locked", Culture); }
        }

        /// <summary>
        /// The key "access_door_filled_emergency_unlocked".
        /// </summary>
        internal static SvgImage access_door_filled_emergency_unlocked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_filled_emergency_unlocked", Culture); }
        }

        /// <summary>
        /// The key "access_door_filled_locked".
        /// </summary>
        internal static SvgImage access_door_filled_locked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_filled_locked", Culture); }
        }

        /// <summary>
        /// The key "access_door_filled_normal".
        /// </summary>
        internal static SvgImage access_door_filled_normal
        {
            get { return (byte[])ResourceManager.GetObject("access_door_filled_normal", Culture); }
        }

        /// <summary>
        /// The key "access_door_filled_unlocked".
        /// </summary>
        internal static SvgImage access_door_filled_unlocked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_filled_unlocked", Culture); }
        }

        /// <summary>
        /// The key "access_door_group".
        /// </summary>
        internal static SvgImage access_door_group
        {
            get { return (byte[])ResourceManager.GetObject("access_door_group", Culture); }
        }

        /// <summary>
        /// The key "access_door_monitor".
        /// </summary>
        internal static SvgImage access_door_monitor
        {
            get { return (byte[])ResourceManager.GetObject("access_door_monitor", Culture); }
        }

        /// <summary>
        /// The key "access_door_open"; the "access_door_open_filled_..." keys below are separate
        /// entries, not variants picked by code.
        /// </summary>
        internal static SvgImage access_door_open
        {
            get { return (byte[])ResourceManager.GetObject("access_door_open", Culture); }
        }

        /// <summary>
        /// The key "access_door_open_filled_blocked".
        /// </summary>
        internal static SvgImage access_door_open_filled_blocked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_open_filled_blocked", Culture); }
        }

        /// <summary>
        /// The key "access_door_open_filled_conditional_locked".
        /// </summary>
        internal static SvgImage access_door_open_filled_conditional_locked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_open_filled_conditional_locked", Culture); }
        }

        /// <summary>
        /// The key "access_door_open_filled_emergency_locked".
        /// </summary>
        internal static SvgImage access_door_open_filled_emergency_locked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_open_filled_emergency_locked", Culture); }
        }

        /// <summary>
        /// The key "access_door_open_filled_emergency_unlocked".
        /// </summary>
        internal static SvgImage access_door_open_filled_emergency_unlocked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_open_filled_emergency_unlocked", Culture); }
        }

        /// <summary>
        /// The key "access_door_open_filled_locked".
        /// </summary>
        internal static SvgImage access_door_open_filled_locked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_open_filled_locked", Culture); }
        }

        /// <summary>
        /// The key "access_door_open_filled_normal".
        /// </summary>
        internal static SvgImage access_door_open_filled_normal
        {
            get { return (byte[])ResourceManager.GetObject("access_door_open_filled_normal", Culture); }
        }

        /// <summary>
        /// The key "access_door_open_filled_unlocked".
        /// </summary>
        internal static SvgImage access_door_open_filled_unlocked
        {
            get { return (byte[])ResourceManager.GetObject("access_door_open_filled_unlocked", Culture); }
        }

        /// <summary>
        /// The key "access_door_open_unknown".
        /// </summary>
        internal static SvgImage access_door_open_unknown
        {
            get { return (byte[])ResourceManager.GetObject("access_door_open_unknown", Culture); }
        }

        /// <summary>
        /// The key "access_door_open_wide".
        /// </summary>
        internal static SvgImage access_door_open_wide
        {
            get { return (byte[])ResourceManager.GetObject("access_door_open_wide", Culture); }
        }

        /// <summary>
        /// The key "access_door_open_with_camera".
        /// </summary>
        internal static SvgImage access_door_open_with_camera
        {
            get { return (byte[])ResourceManager.GetObject("access_door_open_with_camera", Culture); }
        }

        /// <summary>
        /// The key "access_door_with_camera".
        /// </summary>
        internal static SvgImage access_door_with_camera
        {
            get { return (byte[])ResourceManager.GetObject("access_door_with_camera", Culture); }
        }

        /// <summary>
        /// The key "access_point".
        /// </summary>
        internal static SvgImage access_point
        {
            get { return (byte[])ResourceManager.GetObject("access_point", Culture); }
        }

        /// <summary>
        /// The key "access_point_entry".
        /// </summary>
        internal static SvgImage access_point_entry
        {
            get { return (byte[])ResourceManager.GetObject("access_point_entry", Culture); }
        }

        /// <summary>
        /// The key "access_point_exit".
        /// </summary>
        internal static SvgImage access_point_exit
        {
            get { return (byte[])ResourceManager.GetObject("access_point_exit", Culture); }
        }

        /// <summary>
        /// The key "access_point_inside".
        /// </summary>
        internal static SvgImage access_point_inside
        {
            get { return (byte[])ResourceManager.GetObject("access_point_inside", Culture); }
        }

        /// <summary>
        /// The key "access_point_with_camera".
        /// </summary>
        internal static SvgImage access_point_with_camera
        {
            get { return (byte[])ResourceManager.GetObject("access_point_with_camera", Culture); }
        }

        /// <summary>
        /// The key "access_right_grey"; the singular "access_right" prefix differs from the
        /// "access_rights" keys that follow.
        /// </summary>
        internal static SvgImage access_right_grey
        {
            get { return (byte[])ResourceManager.GetObject("access_right_grey", Culture); }
        }

        /// <summary>
        /// The key "access_right_link".
        /// </summary>
        internal static SvgImage access_right_link
        {
            get { return (byte[])ResourceManager.GetObject("access_right_link", Culture); }
        }

        /// <summary>
        /// The key "access_rights_advanced_blue".
        /// </summary>
        internal static SvgImage access_rights_advanced_blue
        {
            get { return (byte[])ResourceManager.GetObject("access_rights_advanced_blue", Culture); }
        }

        /// <summary>
        /// The key "access_rights_blue".
        /// </summary>
        internal static SvgImage access_rights_blue
        {
            get { return (byte[])ResourceManager.GetObject("access_rights_blue", Culture); }
        }

        /// <summary>
        /// The key "access_rights_group_blue".
        /// </summary>
        internal static SvgImage access_rights_group_blue
        {
            get { return (byte[])ResourceManager.GetObject("access_rights_group_blue", Culture); }
        }

        /// <summary>
        /// The key "access_rights_group_grey".
        /// </summary>
        internal static SvgImage access_rights_group_grey
        {
            get { return (byte[])ResourceManager.GetObject("access_rights_group_grey", Culture); }
        }

        /// <summary>
        /// The key "access_rights_group_link".
        /// </summary>
        internal static SvgImage access_rights_group_link
        {
            get { return (byte[])ResourceManager.GetObject("access_rights_group_link", Culture); }
        }

        /// <summary>
        /// The key "access_rule_blue".
        /// </summary>
        internal static SvgImage access_rule_blue
        {
            get { return (byte[])ResourceManager.GetObject("access_rule_blue", Culture); }
        }

        /// <summary>
        /// The key "access_rule_negative_blue".
        /// </summary>
        internal static SvgImage access_rule_negative_blue
        {
            get { return (byte[])ResourceManager.GetObject("access_rule_negative_blue", Culture); }
        }

        /// <summary>
        /// The key "access_rule_positive_blue".
        /// </summary>
        internal static SvgImage access_rule_positive_blue
        {
            get { return (byte[])ResourceManager.GetObject("access_rule_positive_blue", Culture); }
        }

        /// <summary>
        /// The key "access_zone".
        /// </summary>
        internal static SvgImage access_zone
        {
            get { return (byte[])ResourceManager.GetObject("access_zone", Culture); }
        }

        /// <summary>
        /// The key "alarm"; it is not to be confused with the separate "alert" entries further
        /// down.
        /// </summary>
        internal static SvgImage alarm
        {
            get { return (byte[])ResourceManager.GetObject("alarm", Culture); }
        }

        /// <summary>
        /// The key "alarm_confirm".
        /// </summary>
        internal static SvgImage alarm_confirm
        {
            get { return (byte[])ResourceManager.GetObject("alarm_confirm", Culture); }
        }

        /// <summary>
        /// The key "alarm_confirm_all".
        /// </summary>
        internal static SvgImage alarm_confirm_all
        {
            get { return (byte[])ResourceManager.GetObject("alarm_confirm_all", Culture); }
        }

        /// <summary>
        /// The key "alarm_grey".
        /// </summary>
        internal static SvgImage alarm_grey
        {
            get { return (byte[])ResourceManager.GetObject("alarm_grey", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_input".
        /// </summary>
        internal static SvgImage alarm_system_input
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_input", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_input_black".
        /// </summary>
        internal static SvgImage alarm_system_input_black
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_input_black", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_input_monitor".
        /// </summary>
        internal static SvgImage alarm_system_input_monitor
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_input_monitor", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_input_unknown".
        /// </summary>
        internal static SvgImage alarm_system_input_unknown
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_input_unknown", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_input_with_camera".
        /// </summary>
        internal static SvgImage alarm_system_input_with_camera
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_input_with_camera", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_output".
        /// </summary>
        internal static SvgImage alarm_system_output
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_output", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_output_unknown".
        /// </summary>
        internal static SvgImage alarm_system_output_unknown
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_output_unknown", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_terminal".
        /// </summary>
        internal static SvgImage alarm_system_terminal
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_terminal", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_user".
        /// </summary>
        internal static SvgImage alarm_system_user
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_user", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_zone".
        /// </summary>
        internal static SvgImage alarm_system_zone
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_zone", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_zone_arm".
        /// </summary>
        internal static SvgImage alarm_system_zone_arm
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_zone_arm", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_zone_disarm".
        /// </summary>
        internal static SvgImage alarm_system_zone_disarm
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_zone_disarm", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_zone_exit_time".
        /// </summary>
        internal static SvgImage alarm_system_zone_exit_time
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_zone_exit_time", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_zone_unknown".
        /// </summary>
        internal static SvgImage alarm_system_zone_unknown
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_zone_unknown", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_zone_with_camera".
        /// </summary>
        internal static SvgImage alarm_system_zone_with_camera
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_zone_with_camera", Culture); }
        }

        /// <summary>
        /// The key "alarm_system_zones_map_configure", with the plural "zones".
        /// </summary>
        internal static SvgImage alarm_system_zones_map_configure
        {
            get { return (byte[])ResourceManager.GetObject("alarm_system_zones_map_configure", Culture); }
        }

        /// <summary>
        /// The key "alarm_zone"; it is separate from the "alarm_system_zone" keys above.
        /// </summary>
        internal static SvgImage alarm_zone
        {
            get { return (byte[])ResourceManager.GetObject("alarm_zone", Culture); }
        }

        /// <summary>
        /// The key "alarm_zone_armed".
        /// </summary>
        internal static SvgImage alarm_zone_armed
        {
            get { return (byte[])ResourceManager.GetObject("alarm_zone_armed", Culture); }
        }

        /// <summary>
        /// The key "alarm_zone_disarmed".
        /// </summary>
        internal static SvgImage alarm_zone_disarmed
        {
            get { return (byte[])ResourceManager.GetObject("alarm_zone_disarmed", Culture); }
        }

        /// <summary>
        /// The key "alarm_zone_grey".
        /// </summary>
        internal static SvgImage alarm_zone_grey
        {
            get { return (byte[])ResourceManager.GetObject("alarm_zone_grey", Culture); }
        }

        /// <summary>
        /// The key "alarm_zone_monitor".
        /// </summary>
        internal static SvgImage alarm_zone_monitor
        {
            get { return (byte[])ResourceManager.GetObject("alarm_zone_monitor", Culture); }
        }

        /// <summary>
        /// The key "alarm_zone_monitor_grey".
        /// </summary>
        internal static SvgImage alarm_zone_monitor_grey
        {
            get { return (byte[])ResourceManager.GetObject("alarm_zone_monitor_grey", Culture); }
        }

        /// <summary>
        /// The key "alarm_zone_unknown".
        /// </summary>
        internal static SvgImage alarm_zone_unknown
        {
            get { return (byte[])ResourceManager.GetObject("alarm_zone_unknown", Culture); }
        }

        /// <summary>
        /// The key "alarms_history", in the plural.
        /// </summary>
        internal static SvgImage alarms_history
        {
            get { return (byte[])ResourceManager.GetObject("alarms_history", Culture); }
        }

        /// <summary>
        /// The key "alert".
        /// </summary>
        internal static SvgImage alert
        {
            get { return (byte[])ResourceManager.GetObject("alert", Culture); }
        }

        /// <summary>
        /// The key "alert_confirm".
        /// </summary>
        internal static SvgImage alert_confirm
        {
            get { return (byte[])ResourceManager.GetObject("alert_confirm", Culture); }
        }

        /// <summary>
        /// The key "alert_confirm_all".
        /// </summary>
        internal static SvgImage alert_confirm_all
        {
            get { return (byte[])ResourceManager.GetObject("alert_confirm_all", Culture); }
        }

        /// <summary>
        /// The key "arm"; it is distinct from "alarm_system_zone_arm" and from "disarm".
        /// </summary>
        internal static SvgImage arm
        {
            get { return (byte[])ResourceManager.GetObject("arm", Culture); }
        }

        /// <summary>
        /// The key "arrow_down".
        /// </summary>
        internal static SvgImage arrow_down
        {
            get { return (byte[])ResourceManager.GetObject("arrow_down", Culture); }
        }

        /// <summary>
        /// The key "arrow_downLeft" has an upper-case L, which the case-sensitive lookup needs
        /// matched exactly.
        /// </summary>
        internal static SvgImage arrow_downLeft
        {
            get { return (byte[])ResourceManager.GetObject("arrow_downLeft", Culture); }
        }

        /// <summary>
        /// The key "arrow_downRight", with an upper-case R.
        /// </summary>
        internal static SvgImage arrow_downRight
        {
            get { return (byte[])ResourceManager.GetObject("arrow_downRight", Culture); }
        }

        /// <summary>
        /// The key "arrow_left".
        /// </summary>
        internal static SvgImage arrow_left
        {
            get { return (byte[])ResourceManager.GetObject("arrow_left", Culture); }
        }

        /// <summary>
        /// The key "arrow_leftUp", with an upper-case U.
        /// </summary>
        internal static SvgImage arrow_leftUp
        {
            get { return (byte[])ResourceManager.GetObject("arrow_leftUp", Culture); }
        }

        /// <summary>
        /// The key "arrow_right".
        /// </summary>
        internal static SvgImage arrow_right
        {
            get { return (byte[])ResourceManager.GetObject("arrow_right", Culture); }
        }

        /// <summary>
        /// The key "arrow_rightUp", with an upper-case U.
        /// </summary>
        internal static SvgImage arrow_rightUp
        {
            get { return (byte[])ResourceManager.GetObject("arrow_rightUp", Culture); }
        }

        /// <summary>
        /// The key "arrow_up".
        /// </summary>
        internal static SvgImage arrow_up
        {
            get { return (byte[])ResourceManager.GetObject("arrow_up", Culture); }
        }

        /// <summary>
        /// The key "asset", in lower case; it is a different entry from "Asset_Terminal" at the
        /// top.
        /// </summary>
        internal static SvgImage asset
        {
            get { return (byte[])ResourceManager.GetObject("asset", Culture); }
        }

        /// <summary>
        /// The key "asset_grey".
        /// </summary>
        internal static SvgImage asset_grey
        {
            get { return (byte[])ResourceManager.GetObject("asset_grey", Culture); }
        }

        /// <summary>
        /// The key "asset_return_zone".
        /// </summary>
        internal static SvgImage asset_return_zone
        {
            get { return (byte[])ResourceManager.GetObject("asset_return_zone", Culture); }
        }

        /// <summary>
        /// The key "asset_return_zone_grey".
        /// </summary>
        internal static SvgImage asset_return_zone_grey
        {
            get { return (byte[])ResourceManager.GetObject("asset_return_zone_grey", Culture); }
        }

        /// <summary>
        /// The key "asset_type".
        /// </summary>
        internal static SvgImage asset_type
        {
            get { return (byte[])ResourceManager.GetObject("asset_type", Culture); }
        }

        /// <summary>
        /// The key "asset_type_grey".
        /// </summary>
        internal static SvgImage asset_type_grey
        {
            get { return (byte[])ResourceManager.GetObject("asset_type_grey", Culture); }
        }

        /// <summary>
        /// The key "attendance_zone".
        /// </summary>
        internal static SvgImage attendance_zone
        {
            get { return (byte[])ResourceManager.GetObject("attendance_zone", Culture); }
        }

        /// <summary>
        /// The key "attendance_zone_monitor".
        /// </summary>
        internal static SvgImage attendance_zone_monitor
        {
            get { return (byte[])ResourceManager.GetObject("attendance_zone_monitor", Culture); }
        }

        /// <summary>
        /// The key "attendance_zone_old_traffic_monitor".
        /// </summary>
        internal static SvgImage attendance_zone_old_traffic_monitor
        {
            get { return (byte[])ResourceManager.GetObject("attendance_zone_old_traffic_monitor", Culture); }
        }

        /// <summary>
        /// The key "attendance_zone_report".
        /// </summary>
        internal static SvgImage attendance_zone_report
        {
            get { return (byte[])ResourceManager.GetObject("attendance_zone_report", Culture); }
        }

        /// <summary>
        /// The key "attendance_zone_report_print".
        /// </summary>
        internal static SvgImage attendance_zone_report_print
        {
            get { return (byte[])ResourceManager.GetObject("attendance_zone_report_print", Culture); }
        }

        /// <summary>
        /// The key "attendance_zone_report_send_mail".
        /// </summary>
        internal static SvgImage attendance_zone_report_send_mail
        {
            get { return (byte[])ResourceManager.GetObject("attendance_zone_report_send_mail", Culture); }
        }

        /// <summary>
        /// The key "authentication_factor".
        /// </summary>
        internal static SvgImage authentication_factor
        {
            get { return (byte[])ResourceManager.GetObject("authentication_factor", Culture); }
        }

        /// <summary>
        /// The key "authentication_factor_type".
        /// </summary>
        internal static SvgImage authentication_factor_type
        {
            get { return (byte[])ResourceManager.GetObject("authentication_factor_type", Culture); }
        }

        /// <summary>
        /// The key "authentication_factor_type_grey".
        /// </summary>
        internal static SvgImage authentication_factor_type_grey
        {
            get { return (byte[])ResourceManager.GetObject("authentication_factor_type_grey", Culture); }
        }

        /// <summary>
        /// The key "authentication_policy".
        /// </summary>
        internal static SvgImage authentication_policy
        {
            get { return (byte[])ResourceManager.GetObject("authentication_policy", Culture); }
        }

        /// <summary>
        /// The key "authentication_policy_grey".
        /// </summary>
        internal static SvgImage authentication_policy_grey
        {
            get { return (byte[])ResourceManager.GetObject("authentication_policy_grey", Culture); }
        }

        /// <summary>
        /// The key "automation_point".
        /// </summary>
        internal static SvgImage automation_point
        {
            get { return (byte[])ResourceManager.GetObject("automation_point", Culture); }
        }

        /// <summary>
        /// The key "automation_point_grey".
        /// </summary>
        internal static SvgImage automation_point_grey
        {
            get { return (byte[])ResourceManager.GetObject("automation_point_grey", Culture); }
        }

        /// <summary>
        /// The key "automation_point_group".
        /// </summary>
        internal static SvgImage automation_point_group
        {
            get { return (byte[])ResourceManager.GetObject("automation_point_group", Culture); }
        }

        /// <summary>
        /// The key "automation_point_monitor".
        /// </summary>
        internal static SvgImage automation_point_monitor
        {
            get { return (byte[])ResourceManager.GetObject("automation_point_monitor", Culture); }
        }

        /// <summary>
        /// The key "automation_point_monitor_grey".
        /// </summary>
        internal static SvgImage automation_point_monitor_grey
        {
            get { return (byte[])ResourceManager.GetObject("automation_point_monitor_grey", Culture); }
        }

        /// <summary>
        /// The key "automation_point_switched_off".
        /// </summary>
        internal static SvgImage automation_point_switched_off
        {
            get { return (byte[])ResourceManager.GetObject("automation_point_switched_off", Culture); }
        }

        /// <summary>
        /// The key "automation_point_unknown".
        /// </summary>
        internal static SvgImage automation_point_unknown
        {
            get { return (byte[])ResourceManager.GetObject("automation_point_unknown", Culture); }
        }

        /// <summary>
        /// The key "block"; "unblock" further down is a separate entry.
        /// </summary>
        internal static SvgImage block
        {
            get { return (byte[])ResourceManager.GetObject("block", Culture); }
        }

        /// <summary>
        /// The key "calendar".
        /// </summary>
        internal static SvgImage calendar
        {
            get { return (byte[])ResourceManager.GetObject("calendar", Culture); }
        }

        /// <summary>
        /// The key "calendar_clear".
        /// </summary>
        internal static SvgImage calendar_clear
        {
            get { return (byte[])ResourceManager.GetObject("calendar_clear", Culture); }
        }

        /// <summary>
        /// The key "calendar_clear_out_off_date" must be spelled exactly as written.
        /// </summary>
        internal static SvgImage calendar_clear_out_off_date
        {
            get { return (byte[])ResourceManager.GetObject("calendar_clear_out_off_date", Culture); }
        }

        /// <summary>
        /// The key "calendar_edit".
        /// </summary>
        internal static SvgImage calendar_edit
        {
            get { return (byte[])ResourceManager.GetObject("calendar_edit", Culture); }
        }

        /// <summary>
        /// The key "calendar_entry".
        /// </summary>
        internal static SvgImage calendar_entry
        {
            get { return (byte[])ResourceManager.GetObject("calendar_entry", Culture); }
        }

        /// <summary>
        /// The key "calendar_entry_edit".
        /// </summary>
        internal static SvgImage calendar_entry_edit
        {
            get { return (byte[])ResourceManager.GetObject("calendar_entry_edit", Culture); }
        }

        /// <summary>
        /// The key "calendar_grey".
        /// </summary>
        internal static SvgImage calendar_grey
        {
            get { return (byte[])ResourceManager.GetObject("calendar_grey", Culture); }
        }

        /// <summary>
        /// The key "call".
        /// </summary>
        internal static SvgImage call
        {
            get { return (byte[])ResourceManager.GetObject("call", Culture); }
        }

        /// <summary>
        /// The key "camera".
        /// </summary>
        internal static SvgImage camera
        {
            get { return (byte[])ResourceManager.GetObject("camera", Culture); }
        }

        /// <summary>
        /// The key "camera_channel".
        /// </summary>
        internal static SvgImage camera_channel
        {
            get { return (byte[])ResourceManager.GetObject("camera_channel", Culture); }
        }

        /// <summary>
        /// The key "camera_grey".
        /// </summary>
        internal static SvgImage camera_grey
        {
            get { return (byte[])ResourceManager.GetObject("camera_grey", Culture); }
        }

        /// <summary>
        /// The key "camera_monitor".
        /// </summary>
        internal static SvgImage camera_monitor
        {
            get { return (byte[])ResourceManager.GetObject("camera_monitor", Culture); }
        }

        /// <summary>
        /// The key "camera_monitor_grey".
        /// </summary>
        internal static SvgImage camera_monitor_grey
        {
            get { return (byte[])ResourceManager.GetObject("camera_monitor_grey", Culture); }
        }

        /// <summary>
        /// The key "camera_not_playing".
        /// </summary>
        internal static SvgImage camera_not_playing
        {
            get { return (byte[])ResourceManager.GetObject("camera_not_playing", Culture); }
        }

        /// <summary>
        /// The key "camera_playing".
        /// </summary>
        internal static SvgImage camera_playing
        {
            get { return (byte[])ResourceManager.GetObject("camera_playing", Culture); }
        }

        /// <summary>
        /// The key "card_box".
        /// </summary>
        internal static SvgImage card_box
        {
            get { return (byte[])ResourceManager.GetObject("card_box", Culture); }
        }

        /// <summary>
        /// The key "card_box_get_card".
        /// </summary>
        internal static SvgImage card_box_get_card
        {
            get { return (byte[])ResourceManager.GetObject("card_box_get_card", Culture); }
        }

        /// <summary>
        /// The key "card_box_grey".
        /// </summary>
        internal static SvgImage card_box_grey
        {
            get { return (byte[])ResourceManager.GetObject("card_box_grey", Culture); }
        }

        /// <summary>
        /// The key "card_template".
        /// </summary>
        internal static SvgImage card_template
        {
            get { return (byte[])ResourceManager.GetObject("card_template", Culture); }
        }

        /// <summary>
        /// The key "clear_alarm".
        /// </summary>
        internal static SvgImage clear_alarm
        {
            get { return (byte[])ResourceManager.GetObject("clear_alarm", Culture); }
        }

        /// <summary>
        /// The key "clear_video".
        /// </summary>
        internal static SvgImage clear_video
        {
            get { return (byte[])ResourceManager.GetObject("clear_video", Culture); }
        }

        /// <summary>
        /// The key "communication_process".
        /// </summary>
        internal static SvgImage communication_process
        {
            get { return (byte[])ResourceManager.GetObject("communication_process", Culture); }
        }

        /// <summary>
        /// The key "communication_server".
        /// </summary>
        internal static SvgImage communication_server
        {
            get { return (byte[])ResourceManager.GetObject("communication_server", Culture); }
        }

        /// <summary>
        /// The key "communication_server_active".
        /// </summary>
        internal static SvgImage communication_server_active
        {
            get { return (byte[])ResourceManager.GetObject("communication_server_active", Culture); }
        }

        /// <summary>
        /// The key "communication_server_active_grey".
        /// </summary>
        internal static SvgImage communication_server_active_grey
        {
            get { return (byte[])ResourceManager.GetObject("communication_server_active_grey", Culture); }
        }

        /// <summary>
        /// The key "communication_server_grey".
        /// </summary>
        internal static SvgImage communication_server_grey
        {
            get { return (byte[])ResourceManager.GetObject("communication_server_grey", Culture); }
        }

        /// <summary>
        /// The key "communication_server_inactive".
        /// </summary>
        internal static SvgImage communication_server_inactive
        {
            get { return (byte[])ResourceManager.GetObject("communication_server_inactive", Culture); }
        }

        /// <summary>
        /// The key "communication_server_inactive_grey".
        /// </summary>
        internal static SvgImage communication_server_inactive_grey
        {
            get { return (byte[])ResourceManager.GetObject("communication_server_inactive_grey", Culture); }
        }

        /// <summary>
        /// The key "communication_server_unknown".
        /// </summary>
        internal static SvgImage communication_server_unknown
        {
            get { return (byte[])ResourceManager.GetObject("communication_server_unknown", Culture); }
        }

        /// <summary>
        /// The key "communication_server_unknown_grey".
        /// </summary>
        internal static SvgImage communication_server_unknown_grey
        {
            get { return (byte[])ResourceManager.GetObject("communication_server_unknown_grey", Culture); }
        }

        /// <summary>
        /// The key "composite_command_grey".
        /// </summary>
        internal static SvgImage composite_command_grey
        {
            get { return (byte[])ResourceManager.GetObject("composite_command_grey", Culture); }
        }

        /// <summary>
        /// The key "composite_command_new".
        /// </summary>
        internal static SvgImage composite_command_new
        {
            get { return (byte[])ResourceManager.GetObject("composite_command_new", Culture); }
        }

        /// <summary>
        /// The key "control_command".
        /// </summary>
        internal static SvgImage control_command
        {
            get { return (byte[])ResourceManager.GetObject("control_command", Culture); }
        }

        /// <summary>
        /// The key "credential_data_input".
        /// </summary>
        internal static SvgImage credential_data_input
        {
            get { return (byte[])ResourceManager.GetObject("credential_data_input", Culture); }
        }

        /// <summary>
        /// The key "custom_field".
        /// </summary>
        internal static SvgImage custom_field
        {
            get { return (byte[])ResourceManager.GetObject("custom_field", Culture); }
        }

        /// <summary>
        /// The key "database_elevator_virtual_controller".
        /// </summary>
        internal static SvgImage database_elevator_virtual_controller
        {
            get { return (byte[])ResourceManager.GetObject("database_elevator_virtual_controller", Culture); }
        }

        /// <summary>
        /// The key "destination_call_elevator_virtual_controller".
        /// </summary>
        internal static SvgImage destination_call_elevator_virtual_controller
        {
            get { return (byte[])ResourceManager.GetObject("destination_call_elevator_virtual_controller", Culture); }
        }

        /// <summary>
        /// The key "device".
        /// </summary>
        internal static SvgImage device
        {
            get { return (byte[])ResourceManager.GetObject("device", Culture); }
        }

        /// <summary>
        /// The key "device_missing".
        /// </summary>
        internal static SvgImage device_missing
        {
            get { return (byte[])ResourceManager.GetObject("device_missing", Culture); }
        }

        /// <summary>
        /// The key "device_object".
        /// </summary>
        internal static SvgImage device_object
        {
            get { return (byte[])ResourceManager.GetObject("device_object", Culture); }
        }

        /// <summary>
        /// The key "device_replace".
        /// </summary>
        internal static SvgImage device_replace
        {
            get { return (byte[])ResourceManager.GetObject("device_replace", Culture); }
        }

        /// <summary>
        /// The key "device_state".
        /// </summary>
        internal static SvgImage device_state
        {
            get { return (byte[])ResourceManager.GetObject("device_state", Culture); }
        }

        /// <summary>
        /// The key "directory_service_attribute".
        /// </summary>
        internal static SvgImage directory_service_attribute
        {
            get { return (byte[])ResourceManager.GetObject("directory_service_attribute", Culture); }
        }

        /// <summary>
        /// The key "directory_service_terminal".
        /// </summary>
        internal static SvgImage directory_service_terminal
        {
            get { return (byte[])ResourceManager.GetObject("directory_service_terminal", Culture); }
        }

        /// <summary>
        /// The key "disable_credential_authentication_factor".
        /// </summary>
        internal static SvgImage disable_credential_authentication_factor
        {
            get { return (byte[])ResourceManager.GetObject("disable_credential_authentication_factor", Culture); }
        }

        /// <summary>
        /// The key "disarm".
        /// </summary>
        internal static SvgImage disarm
        {
            get { return (byte[])ResourceManager.GetObject("disarm", Culture); }
        }

        /// <summary>
        /// The key "display".
        /// </summary>
        internal static SvgImage display
        {
            get { return (byte[])ResourceManager.GetObject("display", Culture); }
        }

        /// <summary>
        /// The key "display_line".
        /// </summary>
        internal static SvgImage display_line
        {
            get { return (byte[])ResourceManager.GetObject("display_line", Culture); }
        }

        /// <summary>
        /// The key "dop_in_square", used as it stands.
        /// </summary>
        internal static SvgImage dop_in_square
        {
            get { return (byte[])ResourceManager.GetObject("dop_in_square", Culture); }
        }

        /// <summary>
        /// The key "edit_hire_details".
        /// </summary>
        internal static SvgImage edit_hire_details
        {
            get { return (byte[])ResourceManager.GetObject("edit_hire_details", Culture); }
        }

        /// <summary>
        /// The key "elevator_access_point".
        /// </summary>
        internal static SvgImage elevator_access_point
        {
            get { return (byte[])ResourceManager.GetObject("elevator_access_point", Culture); }
        }

        /// <summary>
        /// The key "elevator_card".
        /// </summary>
        internal static SvgImage elevator_card
        {
            get { return (byte[])ResourceManager.GetObject("elevator_card", Culture); }
        }

        /// <summary>
        /// The key "elevator_floor"; it is distinct from the plural "elevator_floors" below.
        /// </summary>
        internal static SvgImage elevator_floor
        {
            get { return (byte[])ResourceManager.GetObject("elevator_floor", Culture); }
        }

        /// <summary>
        /// The key "elevator_floors".
        /// </summary>
        internal static SvgImage elevator_floors
        {
            get { return (byte[])ResourceManager.GetObject("elevator_floors", Culture); }
        }

        /// <summary>
        /// The key "elevator_groups".
        /// </summary>
        internal static SvgImage elevator_groups
        {
            get { return (byte[])ResourceManager.GetObject("elevator_groups", Culture); }
        }

        /// <summary>
        /// The key "elevator_lifts".
        /// </summary>
        internal static SvgImage elevator_lifts
        {
            get { return (byte[])ResourceManager.GetObject("elevator_lifts", Culture); }
        }

        /// <summary>
        /// The key "email".
        /// </summary>
        internal static SvgImage email
        {
            get { return (byte[])ResourceManager.GetObject("email", Culture); }
        }

        /// <summary>
        /// The key "event_action".
        /// </summary>
        internal static SvgImage event_action
        {
            get { return (byte[])ResourceManager.GetObject("event_action", Culture); }
        }

        /// <summary>
        /// The key "event_category".
        /// </summary>
        internal static SvgImage event_category
        {
            get { return (byte[])ResourceManager.GetObject("event_category", Culture); }
        }

        /// <summary>
        /// The key "event_log".
        /// </summary>
        internal static SvgImage event_log
        {
            get { return (byte[])ResourceManager.GetObject("event_log", Culture); }
        }

        /// <summary>
        /// The key "event_log_clear".
        /// </summary>
        internal static SvgImage event_log_clear
        {
            get { return (byte[])ResourceManager.GetObject("event_log_clear", Culture); }
        }

        /// <summary>
        /// The key "event_log_export".
        /// </summary>
        internal static SvgImage event_log_export
        {
            get { return (byte[])ResourceManager.GetObject("event_log_export", Culture); }
        }

        /// <summary>
        /// The key "event_log_filter".
        /// </summary>
        internal static SvgImage event_log_filter
        {
            get { return (byte[])ResourceManager.GetObject("event_log_filter", Culture); }
        }

        /// <summary>
        /// The key "event_log_flag".
        /// </summary>
        internal static SvgImage event_log_flag
        {
            get { return (byte[])ResourceManager.GetObject("event_log_flag", Culture); }
        }

        /// <summary>
        /// The key "event_log_monitor".
        /// </summary>
        internal static SvgImage event_log_monitor
        {
            get { return (byte[])ResourceManager.GetObject("event_log_monitor", Culture); }
        }

        /// <summary>
        /// The key "event_log_view_layout".
        /// </summary>
        internal static SvgImage event_log_view_layout
        {
            get { return (byte[])ResourceManager.GetObject("event_log_view_layout", Culture); }
        }

        /// <summary>
        /// The key "event_type".
        /// </summary>
        internal static SvgImage event_type
        {
            get { return (byte[])ResourceManager.GetObject("event_type", Culture); }
        }

        /// <summary>
        /// The key "feeder".
        /// </summary>
        internal static SvgImage feeder
        {
            get { return (byte[])ResourceManager.GetObject("feeder", Culture); }
        }

        /// <summary>
        /// The key "find_on_map".
        /// </summary>
        internal static SvgImage find_on_map
        {
            get { return (byte[])ResourceManager.GetObject("find_on_map", Culture); }
        }

        /// <summary>
        /// The key "find_on_tree".
        /// </summary>
        internal static SvgImage find_on_tree
        {
            get { return (byte[])ResourceManager.GetObject("find_on_tree", Culture); }
        }

        /// <summary>
        /// The key "fire_detector".
        /// </summary>
        internal static SvgImage fire_detector
        {
            get { return (byte[])ResourceManager.GetObject("fire_detector", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_input".
        /// </summary>
        internal static SvgImage fire_protection_system_input
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_input", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_input_monitor".
        /// </summary>
        internal static SvgImage fire_protection_system_input_monitor
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_input_monitor", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_input_unknown".
        /// </summary>
        internal static SvgImage fire_protection_system_input_unknown
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_input_unknown", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_input_with_camera".
        /// </summary>
        internal static SvgImage fire_protection_system_input_with_camera
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_input_with_camera", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_output".
        /// </summary>
        internal static SvgImage fire_protection_system_output
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_output", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_output_unknown".
        /// </summary>
        internal static SvgImage fire_protection_system_output_unknown
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_output_unknown", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_terminal".
        /// </summary>
        internal static SvgImage fire_protection_system_terminal
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_terminal", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_virtual_terninal_offline_transparent" is spelled with
        /// "terninal". The property and the stored entry share that spelling, so changing one alone
        /// makes the lookup miss.
        /// </summary>
        internal static SvgImage fire_protection_system_virtual_terninal_offline_transparent
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_virtual_terninal_offline_transparent", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_virtual_terninal_transparent", with the same spelling
        /// kept.
        /// </summary>
        internal static SvgImage fire_protection_system_virtual_terninal_transparent
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_virtual_terninal_transparent", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_zone".
        /// </summary>
        internal static SvgImage fire_protection_system_zone
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_zone", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_zone_alarm".
        /// </summary>
        internal static SvgImage fire_protection_system_zone_alarm
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_zone_alarm", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_zone_alarm_with_camera".
        /// </summary>
        internal static SvgImage fire_protection_system_zone_alarm_with_camera
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_zone_alarm_with_camera", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_zone_blocked".
        /// </summary>
        internal static SvgImage fire_protection_system_zone_blocked
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_zone_blocked", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_zone_blocked_with_camera".
        /// </summary>
        internal static SvgImage fire_protection_system_zone_blocked_with_camera
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_zone_blocked_with_camera", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_zone_safe".
        /// </summary>
        internal static SvgImage fire_protection_system_zone_safe
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_zone_safe", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_zone_safe_with_camera".
        /// </summary>
        internal static SvgImage fire_protection_system_zone_safe_with_camera
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_zone_safe_with_camera", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_zone_unknown".
        /// </summary>
        internal static SvgImage fire_protection_system_zone_unknown
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_zone_unknown", Culture); }
        }

        /// <summary>
        /// The key "fire_protection_system_zone_with_camera".
        /// </summary>
        internal static SvgImage fire_protection_system_zone_with_camera
        {
            get { return (byte[])ResourceManager.GetObject("fire_protection_system_zone_with_camera", Culture); }
        }

        /// <summary>
        /// The key "fire_rop", used as it stands.
        /// </summary>
        internal static SvgImage fire_rop
        {
            get { return (byte[])ResourceManager.GetObject("fire_rop", Culture); }
        }

        /// <summary>
        /// The key "function_key".
        /// </summary>
        internal static SvgImage function_key
        {
            get { return (byte[])ResourceManager.GetObject("function_key", Culture); }
        }

        /// <summary>
        /// The key "global_passback_zone".
        /// </summary>
        internal static SvgImage global_passback_zone
        {
            get { return (byte[])ResourceManager.GetObject("global_passback_zone", Culture); }
        }

        /// <summary>
        /// The key "global_passback_zone_grey".
        /// </summary>
        internal static SvgImage global_passback_zone_grey
        {
            get { return (byte[])ResourceManager.GetObject("global_passback_zone_grey", Culture); }
        }

        /// <summary>
        /// The key "go_to_map".
        /// </summary>
        internal static SvgImage go_to_map
        {
            get { return (byte[])ResourceManager.GetObject("go_to_map", Culture); }
        }

        /// <summary>
        /// The key "group".
        /// </summary>
        internal static SvgImage group
        {
            get { return (byte[])ResourceManager.GetObject("group", Culture); }
        }

        /// <summary>
        /// The key "group_grey".
        /// </summary>
        internal static SvgImage group_grey
        {
            get { return (byte[])ResourceManager.GetObject("group_grey", Culture); }
        }

        /// <summary>
        /// The key "group_link".
        /// </summary>
        internal static SvgImage group_link
        {
            get { return (byte[])ResourceManager.GetObject("group_link", Culture); }
        }

        /// <summary>
        /// The key "hardware_resources".
        /// </summary>
        internal static SvgImage hardware_resources
        {
            get { return (byte[])ResourceManager.GetObject("hardware_resources", Culture); }
        }

        /// <summary>
        /// The key "hardware_resources_problem".
        /// </summary>
        internal static SvgImage hardware_resources_problem
        {
            get { return (byte[])ResourceManager.GetObject("hardware_resources_problem", Culture); }
        }

        /// <summary>
        /// The key "hotel_room_monitor".
        /// </summary>
        internal static SvgImage hotel_room_monitor
        {
            get { return (byte[])ResourceManager.GetObject("hotel_room_monitor", Culture); }
        }

        /// <summary>
        /// The key "hotel_room_point".
        /// </summary>
        internal static SvgImage hotel_room_point
        {
            get { return (byte[])ResourceManager.GetObject("hotel_room_point", Culture); }
        }

        /// <summary>
        /// The key "http_settings".
        /// </summary>
        internal static SvgImage http_settings
        {
            get { return (byte[])ResourceManager.GetObject("http_settings", Culture); }
        }

        /// <summary>
        /// The key "image".
        /// </summary>
        internal static SvgImage image
        {
            get { return (byte[])ResourceManager.GetObject("image", Culture); }
        }

        /// <summary>
        /// The key "image_link".
        /// </summary>
        internal static SvgImage image_link
        {
            get { return (byte[])ResourceManager.GetObject("image_link", Culture); }
        }

        /// <summary>
        /// The key "image_link_grey".
        /// </summary>
        internal static SvgImage image_link_grey
        {
            get { return (byte[])ResourceManager.GetObject("image_link_grey", Culture); }
        }

        /// <summary>
        /// The key "input".
        /// </summary>
        internal static SvgImage input
        {
            get { return (byte[])ResourceManager.GetObject("input", Culture); }
        }

        /// <summary>
        /// The key "input_states".
        /// </summary>
        internal static SvgImage input_states
        {
            get { return (byte[])ResourceManager.GetObject("input_states", Culture); }
        }

        /// <summary>
        /// The key "key_depositor_terminal".
        /// </summary>
        internal static SvgImage key_depositor_terminal
        {
            get { return (byte[])ResourceManager.GetObject("key_depositor_terminal", Culture); }
        }

        /// <summary>
        /// The key "keypad_object".
        /// </summary>
        internal static SvgImage keypad_object
        {
            get { return (byte[])ResourceManager.GetObject("keypad_object", Culture); }
        }

        /// <summary>
        /// This and the next four properties read keys that match their own names exactly, each
        /// looked up alone under Culture.
        /// </summary>
        internal static SvgImage kone_access_rights
        {
            get { return (byte[])ResourceManager.GetObject("kone_access_rights", Culture); }
        }

        internal static SvgImage kone_access_time_zone
        {
            get { return (byte[])ResourceManager.GetObject("kone_access_time_zone", Culture); }
        }

        internal static SvgImage kone_call_type
        {
            get { return (byte[])ResourceManager.GetObject("kone_call_type", Culture); }
        }

        internal static SvgImage kone_home_floor
        {
            get { return (byte[])ResourceManager.GetObject("kone_home_floor", Culture); }
        }

        internal static SvgImage kone_person_category
        {
            get { return (byte[])ResourceManager.GetObject("kone_person_category", Culture); }
        }

        /// <summary>
        /// The key "main_board".
        /// </summary>
        internal static SvgImage main_board
        {
            get { return (byte[])ResourceManager.GetObject("main_board", Culture); }
        }

        /// <summary>
        /// The key "map".
        /// </summary>
        internal static SvgImage map
        {
            get { return (byte[])ResourceManager.GetObject("map", Culture); }
        }

        /// <summary>
        /// The key "map_area".
        /// </summary>
        internal static SvgImage map_area
        {
            get { return (byte[])ResourceManager.GetObject("map_area", Culture); }
        }

        /// <summary>
        /// The key "map_custom".
        /// </summary>
        internal static SvgImage map_custom
        {
            get { return (byte[])ResourceManager.GetObject("map_custom", Culture); }
        }

        /// <summary>
        /// The key "map_custom_grey".
        /// </summary>
        internal static SvgImage map_custom_grey
        {
            get { return (byte[])ResourceManager.GetObject("map_custom_grey", Culture); }
        }

        /// <summary>
        /// The key "map_designer".
        /// </summary>
        internal static SvgImage map_designer
        {
            get { return (byte[])ResourceManager.GetObject("map_designer", Culture); }
        }

        /// <summary>
        /// The key "map_gray" is spelled "gray", unlike the "grey" used by most keys here. The
        /// lookup needs it as written.
        /// </summary>
        internal static SvgImage map_gray
        {
            get { return (byte[])ResourceManager.GetObject("map_gray", Culture); }
        }

        /// <summary>
        /// The key "map_monitor".
        /// </summary>
        internal static SvgImage map_monitor
        {
            get { return (byte[])ResourceManager.GetObject("map_monitor", Culture); }
        }

        /// <summary>
        /// The key "map_monitor_grey".
        /// </summary>
        internal static SvgImage map_monitor_grey
        {
            get { return (byte[])ResourceManager.GetObject("map_monitor_grey", Culture); }
        }

        /// <summary>
        /// The key "map_note".
        /// </summary>
        internal static SvgImage map_note
        {
            get { return (byte[])ResourceManager.GetObject("map_note", Culture); }
        }

        /// <summary>
        /// The key "map_note_add".
        /// </summary>
        internal static SvgImage map_note_add
        {
            get { return (byte[])ResourceManager.GetObject("map_note_add", Culture); }
        }

        /// <summary>
        /// The key "map_note_delete".
        /// </summary>
        internal static SvgImage map_note_delete
        {
            get { return (byte[])ResourceManager.GetObject("map_note_delete", Culture); }
        }

        /// <summary>
        /// The key "map_note_edit".
        /// </summary>
        internal static SvgImage map_note_edit
        {
            get { return (byte[])ResourceManager.GetObject("map_note_edit", Culture); }
        }

        /// <summary>
        /// The key "map_pointer".
        /// </summary>
        internal static SvgImage map_pointer
        {
            get { return (byte[])ResourceManager.GetObject("map_pointer", Culture); }
        }

        /// <summary>
        /// The key "minimize_window".
        /// </summary>
        internal static SvgImage minimize_window
        {
            get { return (byte[])ResourceManager.GetObject("minimize_window", Culture); }
        }

        /// <summary>
        /// The key "mobile_factor".
        /// </summary>
        internal static SvgImage mobile_factor
        {
            get { return (byte[])ResourceManager.GetObject("mobile_factor", Culture); }
        }

        /// <summary>
        /// The key "mobile_factor_qr_code".
        /// </summary>
        internal static SvgImage mobile_factor_qr_code
        {
            get { return (byte[])ResourceManager.GetObject("mobile_factor_qr_code", Culture); }
        }

        /// <summary>
        /// The key "network".
        /// </summary>
        internal static SvgImage network
        {
            get { return (byte[])ResourceManager.GetObject("network", Culture); }
        }

        /// <summary>
        /// The key "network_grey".
        /// </summary>
        internal static SvgImage network_grey
        {
            get { return (byte[])ResourceManager.GetObject("network_grey", Culture); }
        }

        /// <summary>
        /// The key "occupancy".
        /// </summary>
        internal static SvgImage occupancy
        {
            get { return (byte[])ResourceManager.GetObject("occupancy", Culture); }
        }

        /// <summary>
        /// The key "output".
        /// </summary>
        internal static SvgImage output
        {
            get { return (byte[])ResourceManager.GetObject("output", Culture); }
        }

        /// <summary>
        /// The key "partial_synchronization".
        /// </summary>
        internal static SvgImage partial_synchronization
        {
            get { return (byte[])ResourceManager.GetObject("partial_synchronization", Culture); }
        }

        /// <summary>
        /// The key "perimeter_zone".
        /// </summary>
        internal static SvgImage perimeter_zone
        {
            get { return (byte[])ResourceManager.GetObject("perimeter_zone", Culture); }
        }

        /// <summary>
        /// The key "perimeter_zone_grey".
        /// </summary>
        internal static SvgImage perimeter_zone_grey
        {
            get { return (byte[])ResourceManager.GetObject("perimeter_zone_grey", Culture); }
        }

        /// <summary>
        /// The key "person".
        /// </summary>
        internal static SvgImage person
        {
            get { return (byte[])ResourceManager.GetObject("person", Culture); }
        }

        /// <summary>
        /// The key "person_add".
        /// </summary>
        internal static SvgImage person_add
        {
            get { return (byte[])ResourceManager.GetObject("person_add", Culture); }
        }

        /// <summary>
        /// The key "person_delete_grey".
        /// </summary>
        internal static SvgImage person_delete_grey
        {
            get { return (byte[])ResourceManager.GetObject("person_delete_grey", Culture); }
        }

        /// <summary>
        /// The key "person_edit".
        /// </summary>
        internal static SvgImage person_edit
        {
            get { return (byte[])ResourceManager.GetObject("person_edit", Culture); }
        }

        /// <summary>
        /// The key "person_print".
        /// </summary>
        internal static SvgImage person_print
        {
            get { return (byte[])ResourceManager.GetObject("person_print", Culture); }
        }

        /// <summary>
        /// The key "person_quick_add_2" includes the trailing digit.
        /// </summary>
        internal static SvgImage person_quick_add_2
        {
            get { return (byte[])ResourceManager.GetObject("person_quick_add_2", Culture); }
        }

        /// <summary>
        /// The key "person_remove".
        /// </summary>
        internal static SvgImage person_remove
        {
            get { return (byte[])ResourceManager.GetObject("person_remove", Culture); }
        }

        /// <summary>
        /// The key "person_rights".
        /// </summary>
        internal static SvgImage person_rights
        {
            get { return (byte[])ResourceManager.GetObject("person_rights", Culture); }
        }

        /// <summary>
        /// The key "person_send".
        /// </summary>
        internal static SvgImage person_send
        {
            get { return (byte[])ResourceManager.GetObject("person_send", Culture); }
        }

        /// <summary>
        /// The key "person_universal_item".
        /// </summary>
        internal static SvgImage person_universal_item
        {
            get { return (byte[])ResourceManager.GetObject("person_universal_item", Culture); }
        }

        /// <summary>
        /// The key "playback".
        /// </summary>
        internal static SvgImage playback
        {
            get { return (byte[])ResourceManager.GetObject("playback", Culture); }
        }

        /// <summary>
        /// The key "playback_gray", also spelled "gray".
        /// </summary>
        internal static SvgImage playback_gray
        {
            get { return (byte[])ResourceManager.GetObject("playback_gray", Culture); }
        }

        /// <summary>
        /// The key "policy".
        /// </summary>
        internal static SvgImage policy
        {
            get { return (byte[])ResourceManager.GetObject("policy", Culture); }
        }

        /// <summary>
        /// The key "port_master_group".
        /// </summary>
        internal static SvgImage port_master_group
        {
            get { return (byte[])ResourceManager.GetObject("port_master_group", Culture); }
        }

        /// <summary>
        /// The key "port_profile".
        /// </summary>
        internal static SvgImage port_profile
        {
            get { return (byte[])ResourceManager.GetObject("port_profile", Culture); }
        }

        /// <summary>
        /// The key "port_template".
        /// </summary>
        internal static SvgImage port_template
        {
            get { return (byte[])ResourceManager.GetObject("port_template", Culture); }
        }

        /// <summary>
        /// The key "pos_terminal".
        /// </summary>
        internal static SvgImage pos_terminal
        {
            get { return (byte[])ResourceManager.GetObject("pos_terminal", Culture); }
        }

        /// <summary>
        /// The key "power_supply".
        /// </summary>
        internal static SvgImage power_supply
        {
            get { return (byte[])ResourceManager.GetObject("power_supply", Culture); }
        }

        /// <summary>
        /// The key "power_supply_read_voltage".
        /// </summary>
        internal static SvgImage power_supply_read_voltage
        {
            get { return (byte[])ResourceManager.GetObject("power_supply_read_voltage", Culture); }
        }

        /// <summary>
        /// The key "printer_settings".
        /// </summary>
        internal static SvgImage printer_settings
        {
            get { return (byte[])ResourceManager.GetObject("printer_settings", Culture); }
        }

        /// <summary>
        /// The key "product".
        /// </summary>
        internal static SvgImage product
        {
            get { return (byte[])ResourceManager.GetObject("product", Culture); }
        }

        /// <summary>
        /// The key "read_from_ocr".
        /// </summary>
        internal static SvgImage read_from_ocr
        {
            get { return (byte[])ResourceManager.GetObject("read_from_ocr", Culture); }
        }

        /// <summary>
        /// The key "remote_authorization".
        /// </summary>
        internal static SvgImage remote_authorization
        {
            get { return (byte[])ResourceManager.GetObject("remote_authorization", Culture); }
        }

        /// <summary>
        /// The key "remote_authorization_monitor".
        /// </summary>
        internal static SvgImage remote_authorization_monitor
        {
            get { return (byte[])ResourceManager.GetObject("remote_authorization_monitor", Culture); }
        }

        /// <summary>
        /// The key "remote_command".
        /// </summary>
        internal static SvgImage remote_command
        {
            get { return (byte[])ResourceManager.GetObject("remote_command", Culture); }
        }

        /// <summary>
        /// The key "rotate_left".
        /// </summary>
        internal static SvgImage rotate_left
        {
            get { return (byte[])ResourceManager.GetObject("rotate_left", Culture); }
        }

        /// <summary>
        /// The key "rotate_right".
        /// </summary>
        internal static SvgImage rotate_right
        {
            get { return (byte[])ResourceManager.GetObject("rotate_right", Culture); }
        }

        /// <summary>
        /// The key "schedule_grey"; no plain "schedule" key is read in this class.
        /// </summary>
        internal static SvgImage schedule_grey
        {
            get { return (byte[])ResourceManager.GetObject("schedule_grey", Culture); }
        }

        /// <summary>
        /// The key "scheduler".
        /// </summary>
        internal static SvgImage scheduler
        {
            get { return (byte[])ResourceManager.GetObject("scheduler", Culture); }
        }

        /// <summary>
        /// The key "security_scenario".
        /// </summary>
        internal static SvgImage security_scenario
        {
            get { return (byte[])ResourceManager.GetObject("security_scenario", Culture); }
        }

        /// <summary>
        /// The key "send_factor_barcode_mail".
        /// </summary>
        internal static SvgImage send_factor_barcode_mail
        {
            get { return (byte[])ResourceManager.GetObject("send_factor_barcode_mail", Culture); }
        }

        /// <summary>
        /// The key "send_factor_passcode_mail".
        /// </summary>
        internal static SvgImage send_factor_passcode_mail
        {
            get { return (byte[])ResourceManager.GetObject("send_factor_passcode_mail", Culture); }
        }

        /// <summary>
        /// The key "send_factor_passcode_sms".
        /// </summary>
        internal static SvgImage send_factor_passcode_sms
        {
            get { return (byte[])ResourceManager.GetObject("send_factor_passcode_sms", Culture); }
        }

        /// <summary>
        /// The key "send_license"; it is separate from "access_controller_send_license" above.
        /// </summary>
        internal static SvgImage send_license
        {
            get { return (byte[])ResourceManager.GetObject("send_license", Culture); }
        }

        /// <summary>
        /// The key "send_qr_code_mail".
        /// </summary>
        internal static SvgImage send_qr_code_mail
        {
            get { return (byte[])ResourceManager.GetObject("send_qr_code_mail", Culture); }
        }

        /// <summary>
        /// The key "show_value".
        /// </summary>
        internal static SvgImage show_value
        {
            get { return (byte[])ResourceManager.GetObject("show_value", Culture); }
        }

        /// <summary>
        /// The key "sms".
        /// </summary>
        internal static SvgImage sms
        {
            get { return (byte[])ResourceManager.GetObject("sms", Culture); }
        }

        /// <summary>
        /// The key "sms_settings".
        /// </summary>
        internal static SvgImage sms_settings
        {
            get { return (byte[])ResourceManager.GetObject("sms_settings", Culture); }
        }

        /// <summary>
        /// The key "smtp_settings".
        /// </summary>
        internal static SvgImage smtp_settings
        {
            get { return (byte[])ResourceManager.GetObject("smtp_settings", Culture); }
        }

        /// <summary>
        /// The key "special_event".
        /// </summary>
        internal static SvgImage special_event
        {
            get { return (byte[])ResourceManager.GetObject("special_event", Culture); }
        }

        /// <summary>
        /// The key "tcp_server_settings".
        /// </summary>
        internal static SvgImage tcp_server_settings
        {
            get { return (byte[])ResourceManager.GetObject("tcp_server_settings", Culture); }
        }

        /// <summary>
        /// The key "text_image".
        /// </summary>
        internal static SvgImage text_image
        {
            get { return (byte[])ResourceManager.GetObject("text_image", Culture); }
        }

        /// <summary>
        /// The key "time_attendance_export_format".
        /// </summary>
        internal static SvgImage time_attendance_export_format
        {
            get { return (byte[])ResourceManager.GetObject("time_attendance_export_format", Culture); }
        }

        /// <summary>
        /// The key "time_attendance_monitor".
        /// </summary>
        internal static SvgImage time_attendance_monitor
        {
            get { return (byte[])ResourceManager.GetObject("time_attendance_monitor", Culture); }
        }

        /// <summary>
        /// The key "time_edit".
        /// </summary>
        internal static SvgImage time_edit
        {
            get { return (byte[])ResourceManager.GetObject("time_edit", Culture); }
        }

        /// <summary>
        /// The key "turnstile_1" includes the digit.
        /// </summary>
        internal static SvgImage turnstile_1
        {
            get { return (byte[])ResourceManager.GetObject("turnstile_1", Culture); }
        }

        /// <summary>
        /// The key "unblock".
        /// </summary>
        internal static SvgImage unblock
        {
            get { return (byte[])ResourceManager.GetObject("unblock", Culture); }
        }

        /// <summary>
        /// The key "update_controller".
        /// </summary>
        internal static SvgImage update_controller
        {
            get { return (byte[])ResourceManager.GetObject("update_controller", Culture); }
        }

        /// <summary>
        /// The key "users".
        /// </summary>
        internal static SvgImage users
        {
            get { return (byte[])ResourceManager.GetObject("users", Culture); }
        }

        /// <summary>
        /// The key "users_grey".
        /// </summary>
        internal static SvgImage users_grey
        {
            get { return (byte[])ResourceManager.GetObject("users_grey", Culture); }
        }

        /// <summary>
        /// The key "video_link".
        /// </summary>
        internal static SvgImage video_link
        {
            get { return (byte[])ResourceManager.GetObject("video_link", Culture); }
        }

        /// <summary>
        /// The key "video_link_grey".
        /// </summary>
        internal static SvgImage video_link_grey
        {
            get { return (byte[])ResourceManager.GetObject("video_link_grey", Culture); }
        }

        /// <summary>
        /// The key "virtual_controller".
        /// </summary>
        internal static SvgImage virtual_controller
        {
            get { return (byte[])ResourceManager.GetObject("virtual_controller", Culture); }
        }

        /// <summary>
        /// The key "virtual_controller_active".
        /// </summary>
        internal static SvgImage virtual_controller_active
        {
            get { return (byte[])ResourceManager.GetObject("virtual_controller_active", Culture); }
        }

        /// <summary>
        /// The key "virtual_controller_active_grey".
        /// </summary>
        internal static SvgImage virtual_controller_active_grey
        {
            get { return (byte[])ResourceManager.GetObject("virtual_controller_active_grey", Culture); }
        }

        /// <summary>
        /// The key "virtual_controller_grey".
        /// </summary>
        internal static SvgImage virtual_controller_grey
        {
            get { return (byte[])ResourceManager.GetObject("virtual_controller_grey", Culture); }
        }

        /// <summary>
        /// The key "virtual_controller_inactive".
        /// </summary>
        internal static SvgImage virtual_controller_inactive
        {
            get { return (byte[])ResourceManager.GetObject("virtual_controller_inactive", Culture); }
        }

        /// <summary>
        /// The key "virtual_controller_inactive_grey".
        /// </summary>
        internal static SvgImage virtual_controller_inactive_grey
        {
            get { return (byte[])ResourceManager.GetObject("virtual_controller_inactive_grey", Culture); }
        }

        /// <summary>
        /// The key "virtual_controller_unknown".
        /// </summary>
        internal static SvgImage virtual_controller_unknown
        {
            get { return (byte[])ResourceManager.GetObject("virtual_controller_unknown", Culture); }
        }

        /// <summary>
        /// The key "virtual_controller_unknown_grey".
        /// </summary>
        internal static SvgImage virtual_controller_unknown_grey
        {
            get { return (byte[])ResourceManager.GetObject("virtual_controller_unknown_grey", Culture); }
        }

        /// <summary>
        /// The key "visit".
        /// </summary>
        internal static SvgImage visit
        {
            get { return (byte[])ResourceManager.GetObject("visit", Culture); }
        }

        /// <summary>
        /// The key "visit_zone".
        /// </summary>
        internal static SvgImage visit_zone
        {
            get { return (byte[])ResourceManager.GetObject("visit_zone", Culture); }
        }

        /// <summary>
        /// The key "visit_zone_grey".
        /// </summary>
        internal static SvgImage visit_zone_grey
        {
            get { return (byte[])ResourceManager.GetObject("visit_zone_grey", Culture); }
        }

        /// <summary>
        /// The key "visitor".
        /// </summary>
        internal static SvgImage visitor
        {
            get { return (byte[])ResourceManager.GetObject("visitor", Culture); }
        }

        /// <summary>
        /// The key "visitor_add".
        /// </summary>
        internal static SvgImage visitor_add
        {
            get { return (byte[])ResourceManager.GetObject("visitor_add", Culture); }
        }

        /// <summary>
        /// The key "visitor_delete".
        /// </summary>
        internal static SvgImage visitor_delete
        {
            get { return (byte[])ResourceManager.GetObject("visitor_delete", Culture); }
        }

        /// <summary>
        /// The key "visitor_grey".
        /// </summary>
        internal static SvgImage visitor_grey
        {
            get { return (byte[])ResourceManager.GetObject("visitor_grey", Culture); }
        }

        /// <summary>
        /// The key "visitor_report".
        /// </summary>
        internal static SvgImage visitor_report
        {
            get { return (byte[])ResourceManager.GetObject("visitor_report", Culture); }
        }

        /// <summary>
        /// The key matches the property name exactly and is read under Culture like the others.
        /// </summary>
        internal static SvgImage viso_sms
        {
            get { return (byte[])ResourceManager.GetObject("viso_sms", Culture); }
        }

        /// <summary>
        /// The key "walk_test_off".
        /// </summary>
        internal static SvgImage walk_test_off
        {
            get { return (byte[])ResourceManager.GetObject("walk_test_off", Culture); }
        }

        /// <summary>
        /// The key "walk_test_on".
        /// </summary>
        internal static SvgImage walk_test_on
        {
            get { return (byte[])ResourceManager.GetObject("walk_test_on", Culture); }
        }

        /// <summary>
        /// The key "weekly_schedule".
        /// </summary>
        internal static SvgImage weekly_schedule
        {
            get { return (byte[])ResourceManager.GetObject("weekly_schedule", Culture); }
        }

        /// <summary>
        /// The key "zsrk_send_events", the last picture in this class, read through the same shared
        /// ResourceManager.
        /// </summary>
        internal static SvgImage zsrk_send_events
        {
            get { return (byte[])ResourceManager.GetObject("zsrk_send_events", Culture); }
        }
    }
}
