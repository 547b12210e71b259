/*
 * Picks the SVG icon shown for a system object, identified by a short object code and optionally a
 * command code. If a command code is present, the call goes to GetSvgSystemObjectWithCommandImage.
 * Otherwise a switch over the RacsSystemObjects constants chooses a string key, and the image
 * stored under that key in the inherited SvgImageCollection is returned. Several related codes,
 * such as log or logically deleted variants, share one key. Any code the switch does not list goes
 * to the base class implementation, and the class keeps no state of its own beyond what
 * BaseSystemImageService provides.
 */
using DevExpress.Utils.Svg;
using Dratara.Application.Services.Images;
using Dratara.Racs.Domain.MainModule.Generated;
using System;

namespace Dratara.Racs.Application.Services.Images
{
    /// <summary>
    /// Overrides only the object-image lookup of BaseSystemImageService and inherits the image
    /// collection and the command-aware method unchanged. The base implementation is reached only
    /// from the default branch, so a code listed here always gets this class's icon, whatever the
    /// base would map for it.
    /// </summary>
    public class VisoImageService : BaseSystemImageService
    {
        /// <summary>
        /// The command code decides which path runs: a value goes to the command-aware lookup, and
        /// null goes through the switch. Example: (RacsSystemObjects.User, null) skips the first
        /// branch, reaches the User case and returns the image under "person".
        /// (RacsSystemObjects.User, 3) returns whatever GetSvgSystemObjectWithCommandImage(User, 3)
        /// gives and never reaches the switch.
        /// </summary>
        public override SvgImage GetSvgSystemObjectImage(short objectCode, short? commandCode)
        {
            // This check comes before the switch, so a command code takes precedence even for
            // object codes that have their own case below. As a result the switch only ever runs
            // with commandCode null.
            if (commandCode.HasValue)
            {
                // Only the unwrapped short is passed on, together with the unchanged object code,
                // so the command-aware lookup sees both values the caller supplied.
                return GetSvgSystemObjectWithCommandImage(objectCode, commandCode.Value);
            }

            // Every case label must be a distinct compile-time constant, so a new
            // RacsSystemObjects member whose value matches one already listed will not compile,
            // and each code lands on exactly one key. Labels stacked with no statement between
            // them share the return that follows. Each key string has to match the name an image
            // is stored under in SvgImageCollection, because the switch itself never checks that
            // the key exists.
            switch (objectCode)
            {
                //User group
                case RacsSystemObjects.UserGroup:
                    // A user group gets "users", which is a different key from "person" used by
                    // single users and from "group" used by person groups below.
                    return SvgImageCollection["users"];

                //User
                case RacsSystemObjects.User:
                //Log user
                case RacsSystemObjects.LogUser:
                //Logically Deleted User
                case RacsSystemObjects.LogicallyDeletedUser:
                    // Plain, log and logically deleted users all return the same "person" image,
                    // so the icon alone does not tell these three states apart.
                    return SvgImageCollection["person"];

                //Person
                case RacsSystemObjects.Person:
                //Log person
                case RacsSystemObjects.LogPerson:
                //Logically Deleted Person
                case RacsSystemObjects.LogicallyDeletedPerson:
                    // Persons and their log and logically deleted variants share
                    // "person_universal_item_key", which is not the "person" key used for users
                    // above. Editing either key changes the icon of a whole group of three codes
                    // at once.
                    return SvgImageCollection["person_universal_item_key"];

                //Person group
                case RacsSystemObjects.PersonGroup:
                    return SvgImageCollection["group"];

                //Visitor
                case RacsSystemObjects.Visitor:
                    return SvgImageCollection["visitor"];

                //Asset
                case RacsSystemObjects.Asset:
                    return SvgImageCollection["asset"];

                //Asset type
                case RacsSystemObjects.AssetType:
                    return SvgImageCollection["asset_type"];

                //Access right
                case RacsSystemObjects.AccessRight:
                    return SvgImageCollection["access_right"];

                //Access rule
                case RacsSystemObjects.AccessRule:
                    return SvgImageCollection["access_rule"];

                //Access rights group
                case RacsSystemObjects.AccessRightsGroup:
                    return SvgImageCollection["access_rights_group"];

                //Scheduler
                case RacsSystemObjects.Scheduler:
                    return SvgImageCollection["scheduler"];

                //Weekly schedule
                case RacsSystemObjects.WeeklySchedule:
                    return SvgImageCollection["weekly_schedule"];

                //Special events
                case RacsSystemObjects.SpecialEvent:
                    return SvgImageCollection["special_event"];

                //Calendar
                case RacsSystemObjects.Calendar:
                    return SvgImageCollection["calendar"];

                //Calendar entry
                case RacsSystemObjects.CalendarEntry:
                    return SvgImageCollection["calendar_entry"];

                //Access credential
                case RacsSystemObjects.AccessCredential:
                    return SvgImageCollection["access_credential"];

                //Authentication factor
                case RacsSystemObjects.AuthenticationFactor:
                    return SvgImageCollection["authentication_factor"];

                //Cardbox
                case RacsSystemObjects.Cardbox:
                    return SvgImageCollection["cardbox"];

                //Authentication policy
                case RacsSystemObjects.AuthenticationPolicy:
                    return SvgImageCollection["authentication_policy"];

                //Policy
                case RacsSystemObjects.Policy:
                    return SvgImageCollection["policy"];

                //Authentication factor type
                case RacsSystemObjects.AuthenticationFactorType:
                    return SvgImageCollection["authentication_factor_type"];

                //Network
                case RacsSystemObjects.Network:
                    return SvgImageCollection["network"];

                //Communication server
                case RacsSystemObjects.CommunicationServer:
                    return SvgImageCollection["communication_server"];

                //Communication server process
                case RacsSystemObjects.CommunicationServerProcess:
                    return SvgImageCollection["communication_server_process"];

                //Access controller group
                case RacsSystemObjects.AccessControllerGroup:
                    return SvgImageCollection["access_controller_group"];

                //Access controller
                case RacsSystemObjects.AccessController:
                //Database access controller
                case RacsSystemObjects.DatabaseAccessController:
                //Logs access controller
                case RacsSystemObjects.LogAccessController:
                //Standard access controller
                case RacsSystemObjects.StandardAccessController:
                //Virtual access controller
                case RacsSystemObjects.VirtualAccessController:
                    // Five controller codes (generic, database, log, standard and virtual) fall
                    // through to this one return and all show the "access_controller" image.
                    return SvgImageCollection["access_controller"];

                //EMAG access controller
                case RacsSystemObjects.DatabaseEmagAccessController:
                // This label has no comment of its own. It falls through together with the
                // database and standard EMAG codes to the shared return below.
                case RacsSystemObjects.EmagAccessController:
                //Standard EMAG access controller
                case RacsSystemObjects.StandardEmagAccessController:
                    // The three EMAG controller codes reuse "virtual_controller", the same key
                    // that RacsSystemObjects.VirtualController returns near the end. Replacing
                    // that image therefore changes the icon of all four codes.
                    return SvgImageCollection["virtual_controller"];

                //Global passback zone
                case RacsSystemObjects.GlobalPassbackZone:
                    return SvgImageCollection["global_passback_zone"];

                //Asset return control zone
                case RacsSystemObjects.AssetReturnControlZone:
                    return SvgImageCollection["asset_return_control_zone"];

                //Composite command
                case RacsSystemObjects.CompositeCommand:
                    return SvgImageCollection["composite_command"];

                //Perimeter zone
                case RacsSystemObjects.PerimeterZone:
                    return SvgImageCollection["perimeter_zone"];

                //Visit zone
                case RacsSystemObjects.VisitZone:
                    // Visit zones and visits have separate keys, so a zone and a single visit
                    // inside it show different icons.
                    return SvgImageCollection["visit_zone"];

                //Visit
                case RacsSystemObjects.Visit:
                    return SvgImageCollection["visit"];

                //Access zone
                case RacsSystemObjects.AccessZone:
                    return SvgImageCollection["access_zone"];

                //Access door
                case RacsSystemObjects.AccessDoor:
                    return SvgImageCollection["access_door"];

                //Access door group
                case RacsSystemObjects.AccessDoorGroup:
                    return SvgImageCollection["access_door_group"];

                //Access point
                case RacsSystemObjects.AccessPoint:
                    return SvgImageCollection["access_point"];

                //Automation point
                case RacsSystemObjects.AutomationPoint:
                    return SvgImageCollection["automation_point"];

                //Automation point group
                case RacsSystemObjects.AutomationPointGroup:
                    return SvgImageCollection["automation_point_group"];

                //Alarm zone
                case RacsSystemObjects.AlarmZone:
                    return SvgImageCollection["alarm_zone"];

                //Power supply
                case RacsSystemObjects.PowerSupply:
                    return SvgImageCollection["power_supply"];

                //Main board
                case RacsSystemObjects.MainBoard:
                    return SvgImageCollection["main_board"];

                //Credential data input
                case RacsSystemObjects.CredentialDataInput:
                    return SvgImageCollection["credential_data_input"];

                //Input
                case RacsSystemObjects.Input:
                //Log input
                case RacsSystemObjects.LogInput:
                    // An input and its log variant share "input". Output is listed alone with its
                    // own key.
                    return SvgImageCollection["input"];

                //Output
                case RacsSystemObjects.Output:
                    return SvgImageCollection["output"];

                //Function key
                case RacsSystemObjects.FunctionKey:
                    return SvgImageCollection["function_key"];

                //Display
                case RacsSystemObjects.Display:
                    return SvgImageCollection["display"];

                //Remote command
                case RacsSystemObjects.RemoteCommand:
                    return SvgImageCollection["remote_command"];

                //Control command
                case RacsSystemObjects.ControlCommand:
                    return SvgImageCollection["control_command"];

                //Device
                case RacsSystemObjects.Device:
                    return SvgImageCollection["device"];

                //Device object
                case RacsSystemObjects.DeviceObject:
                    return SvgImageCollection["device_object"];

                //SMTP Settings
                case RacsSystemObjects.SmtpSettings:
                    return SvgImageCollection["smtp_settings"];

                //TCP Settings
                case RacsSystemObjects.TcpSettings:
                    return SvgImageCollection["tcp_settings"];

                //SMS Settings
                case RacsSystemObjects.SmsSettings:
                    return SvgImageCollection["sms_settings"];

                //Printer settings
                case RacsSystemObjects.PrinterSettings:
                    return SvgImageCollection["printer_settings"];

                //HTTP Settings
                case RacsSystemObjects.HttpSettings:
                    return SvgImageCollection["http_settings"];

                //Map
                case RacsSystemObjects.Map:
                    // Plain maps use "map". Custom maps in the next case use "map_custom", so the
                    // two kinds are told apart by icon.
                    return SvgImageCollection["map"];

                //Custom map
                case RacsSystemObjects.CustomMap:
                    return SvgImageCollection["map_custom"];

                //Camera
                case RacsSystemObjects.Camera:
                    return SvgImageCollection["camera"];

                //CCTV Device Channel
                case RacsSystemObjects.CCTVDeviceChannel:
                    // CCTV device channels have their own key, separate from the "camera" image
                    // used by the camera case above.
                    return SvgImageCollection["cctv_device_channel"];

                //Video link
                case RacsSystemObjects.VideoLink:
                    return SvgImageCollection["video_link"];

                //Image link
                case RacsSystemObjects.ImageLink:
                    return SvgImageCollection["image_link"];

                //Event type
                case RacsSystemObjects.EventType:
                    return SvgImageCollection["event_type"];

                //Event category
                case RacsSystemObjects.EventCategory:
                    return SvgImageCollection["event_category"];

                //Event log
                case RacsSystemObjects.EventLog:
                //Logically deleted event log
                case RacsSystemObjects.LogicallyDeletedEventLog:
                    // Event logs and logically deleted event logs share "event_log". Every other
                    // event-related code in this block (type, category, filter, flag, view layout,
                    // action) has a key of its own.
                    return SvgImageCollection["event_log"];

                //Event filter
                case RacsSystemObjects.EventFilter:
                    return SvgImageCollection["event_filter"];

                //Event log flag
                case RacsSystemObjects.EventLogFlag:
                    return SvgImageCollection["event_log_flag"];

                //Event log view layout
                case RacsSystemObjects.EventLogViewLayout:
                    return SvgImageCollection["event_log_view_layout"];

                //Event log action
                case RacsSystemObjects.EventLogAction:
                    return SvgImageCollection["event_log_action"];

                //Remote Authorization
                case RacsSystemObjects.RemoteAuthorization:
                    return SvgImageCollection["remote_authorization"];

                //Card template
                case RacsSystemObjects.CardTemplate:
                    return SvgImageCollection["card_template"];

                //Custom field
                case RacsSystemObjects.CustomField:
                    return SvgImageCollection["custom_field"];

                //Attendance zone
                case RacsSystemObjects.AttendanceZone:
                    return SvgImageCollection["attendance_zone"];

                //Attendance mode
                case RacsSystemObjects.AttendanceMode:
                    return SvgImageCollection["attendance_mode"];

                //Attendance mode export format
                case RacsSystemObjects.AttendanceModeExportFormat:
                    return SvgImageCollection["attendance_mode_export_format"];

                //POS terminal
                case RacsSystemObjects.POSTerminal:
                    return SvgImageCollection["pos_terminal"];

                //Feeder
                case RacsSystemObjects.Feeder:
                    return SvgImageCollection["feeder"];

                //Product
                case RacsSystemObjects.Product:
                    return SvgImageCollection["product"];

                //Asset terminal
                case RacsSystemObjects.AssetTerminal:
                    return SvgImageCollection["Asset_Terminal"];

                //Port terminal
                case RacsSystemObjects.PortTerminal:
                    return SvgImageCollection["port_terminal"];

                //Port profile
                case RacsSystemObjects.PortProfile:
                    return SvgImageCollection["port_profile"];

                //Port template
                case RacsSystemObjects.PortTemplate:
                    return SvgImageCollection["port_template"];

                //Port master group
                case RacsSystemObjects.PortMasterGroup:
                    return SvgImageCollection["port_master_group"];

                //ASC
                case RacsSystemObjects.AlarmSystemTerminal:
                // The database alarm system terminal falls through together with the generic and
                // log variants. These three share a key that differs from the one used by the
                // brand-specific terminals listed next.
                case RacsSystemObjects.DatabaseAlarmSystemTerminal:
                //Logical ASC
                case RacsSystemObjects.LogAlarmSystemTerminal:
                    // Only these three terminal codes return "alarm_system_terminal".
                    return SvgImageCollection["alarm_system_terminal"];

                //Panda
                case RacsSystemObjects.PandaAlarmSystemTerminal:
                case RacsSystemObjects.DatabasePandaAlarmSystemTerminal:
                //Rtu2
                case RacsSystemObjects.Rtu2AlarmSystemTerminal:
                case RacsSystemObjects.DatabaseRtu2AlarmSystemTerminal:
                //Daitem
                case RacsSystemObjects.DaitemAlarmSystemTerminal:
                case RacsSystemObjects.DatabaseDaitemAlarmSystemTerminal:
                //Standard Panda
                case RacsSystemObjects.StandardPandaAlarmSystemTerminal:
                //Standard Rtu2
                case RacsSystemObjects.StandardRtu2AlarmSystemTerminal:
                //Standard Daitem
                case RacsSystemObjects.StandardDaitemAlarmSystemTerminal:
                    // Nine terminal codes share "fire_protection_system_terminal" rather than
                    // "alarm_system_terminal": Panda, Rtu2 and Daitem, each in a plain, database
                    // and standard form.
                    return SvgImageCollection["fire_protection_system_terminal"];

                //Titanium terminal zone
                case RacsSystemObjects.TitaniumZone:
                    // The Titanium zone and the AS input and output cases use keys with the
                    // fire_protection_system_ prefix. The ASC zone, input, output and user cases
                    // below use the alarm_system_ prefix, so the two families stay apart by key
                    // prefix.
                    return SvgImageCollection["fire_protection_system_zone"];

                //AS input
                case RacsSystemObjects.AsInput:
                    return SvgImageCollection["fire_protection_system_input"];

                //AS output
                case RacsSystemObjects.AsOutput:
                    return SvgImageCollection["fire_protection_system_output"];

                //ASC Zone
                case RacsSystemObjects.AlarmSystemZone:
                    // This is the first of four ASC cases, each with its own alarm_system_ key.
                    // Only the terminal codes above share a key.
                    return SvgImageCollection["alarm_system_zone"];

                //ASC input
                case RacsSystemObjects.AlarmSystemInput:
                    return SvgImageCollection["alarm_system_input"];

                //ASC output
                case RacsSystemObjects.AlarmSystemOutput:
                    return SvgImageCollection["alarm_system_output"];

                //ASC user
                case RacsSystemObjects.AlarmSystemUser:
                    return SvgImageCollection["alarm_system_user"];

                //Elevator floor
                case RacsSystemObjects.ElevatorFloor:
                    return SvgImageCollection["elevator_floor"];

                //Elevator lift
                case RacsSystemObjects.ElevatorLift:
                    return SvgImageCollection["elevator_lift"];

                //Otis terminal
                case RacsSystemObjects.OTISTerminal:
                    return SvgImageCollection["otis_terminal"];

                //Database Kone virtual controller
                case RacsSystemObjects.DatabaseKoneVirtualController:
                    // This database controller is the only case in the elevator block whose key is
                    // built from generic words rather than a vendor name. The Kone rights, call
                    // type, person category, home floor and time zone cases that follow each map
                    // to a key of their own.
                    return SvgImageCollection["database_elevator_virtual_controller"];

                //Kone rights
                case RacsSystemObjects.KoneRights:
                    return SvgImageCollection["kone_rights"];

                //Kone call type
                case RacsSystemObjects.KoneCallType:
                    return SvgImageCollection["kone_call_type"];

                //Kone person category
                case RacsSystemObjects.KonePersonCategory:
                    return SvgImageCollection["kone_person_category"];

                //Kone home floor
                case RacsSystemObjects.KoneHomeFloor:
                    return SvgImageCollection["kone_home_floor"];

                //Kone time zone
                case RacsSystemObjects.KoneTimeZone:
                    return SvgImageCollection["kone_time_zone"];

                //Destination call
                case RacsSystemObjects.DestinationCallVirtualController:
                    // The destination call controller has its own key. It is separate from both
                    // "virtual_controller" and the database elevator controller key above.
                    return SvgImageCollection["destination_call_virtual_controller"];

                //Kone group controller group
                case RacsSystemObjects.KoneGroupControllerGroup:
                    return SvgImageCollection["kone_group_controller_group"];

                //KONE EDOP
                case RacsSystemObjects.KoneGroupControllerDop:
                    return SvgImageCollection["kone_group_controller_dop"];

                //KONE turnstile potential display
                case RacsSystemObjects.KoneTurnstilePotentialDisplay:
                    // The display code's key drops "potential" from its name. The key string only
                    // has to match the stored image name, not the constant.
                    return SvgImageCollection["kone_turnstile_display"];

                //Key depositor
                case RacsSystemObjects.KeyDepositor:
                    return SvgImageCollection["key_depositor"];

                //Directory service terminal
                case RacsSystemObjects.DirectoryServiceTerminal:
                    // The directory service terminal and container each use their own key. The
                    // directory service attribute further down also has a separate key.
                    return SvgImageCollection["direcotry_service_terminal"];

                //Directory service container
                case RacsSystemObjects.DirectoryServiceContainer:
                    return SvgImageCollection["direcotry_service_container"];

                //Alarm
                case RacsSystemObjects.Alarm:
                    return SvgImageCollection["alarm"];

                //Alert
                case RacsSystemObjects.Alert:
                    return SvgImageCollection["alert"];

                //Default value
                case RacsSystemObjects.DefaultValue:
                    return SvgImageCollection["default_value"];

                //Configuration
                case RacsSystemObjects.Configuration:
                    return SvgImageCollection["configuration"];

                //Elevator access point
                case RacsSystemObjects.ElevatorAccessPoint:
                    return SvgImageCollection["elevator_access_point"];

                //Access floor
                case RacsSystemObjects.AccessFloor:
                    return SvgImageCollection["access_floor"];

                //Call
                case RacsSystemObjects.Call:
                    return SvgImageCollection["call"];

                //Directory service attribute
                case RacsSystemObjects.DirectoryServiceAttribute:
                    return SvgImageCollection["directory_service_attribute"];

                //Security scenario
                case RacsSystemObjects.SecurityScenario:
                    return SvgImageCollection["security_scenario"];

                //Object map note
                case RacsSystemObjects.ObjectMapNote:
                    return SvgImageCollection["object_map_note"];

                //Elevator card
                case RacsSystemObjects.ElevatorCard:
                    // Elevator cards use their own key, apart from the access credential and
                    // authentication factor images earlier in the switch.
                    return SvgImageCollection["elevator_card"];

                //VISO SMS
                case RacsSystemObjects.VisoSMS:
                    return SvgImageCollection["viso_sms"];

                //Virtual controller
                case RacsSystemObjects.VirtualController:
                    // This is the same key returned for the three EMAG controller codes, so all
                    // four codes show one shared image.
                    return SvgImageCollection["virtual_controller"];

                // Any object code not listed above ends up here, including codes defined in
                // RacsSystemObjects that this switch does not name.
                default:
                    // commandCode is always null at this point, because any value returned early.
                    // Passing null explicitly therefore gives the base exactly what the caller
                    // passed, and the base decides the result for every code this class leaves
                    // unmapped.
                    return base.GetSvgSystemObjectImage(objectCode, null);
            }
        }
    }
}
