/*
 * Maps pairs of numeric object and command codes to SVG icons for the application's image service,
 * and builds small icon sets for certain list types. The private lookup switches first on the
 * object code and then on the command code. It returns an image from SvgImageCollection or from
 * the base indexer, and it passes any pair it does not handle to the base class. The public
 * overrides do the same for command codes alone, and they delegate logo, icon and about-view
 * background requests to ApplicationImages along with the license info. A static extension on
 * ISystemImageService creates a new SvgImageCollection for a few list types, sized from an
 * optional parameter.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using Dratara.Application.Services.Images;

namespace Dratara.Racs.Application.Services.Images
{
    public partial class VisoImageService : BaseSystemImageService
    {
        #region Private functions

        /// <summary>
        /// Resolves an icon for an object code combined with a command code. A recognised pair
        /// returns its image at once. A recognised object code with an unrecognised command breaks
        /// out of the switch and falls through to the base lookup at the end. For example,
        /// objectCode 1029 with commandCode 4 matches no inner case, so the result is
        /// base.GetSvgSystemObjectImage(1029, 4).
        /// </summary>
        private SvgImage GetSvgSystemObjectWithCommandImage(short objectCode, short commandCode)
        {
            // Object codes use both nested switch statements and single if checks. In both forms,
            // a miss must end in break, so that control reaches the shared fallback after the
            // switch.
            switch (objectCode)
            {
                case 1027:
                    switch (commandCode)
                    {
                        case 3:
                            return SvgImageCollection["person_add"];

                        case 4:
                            return SvgImageCollection["person_edit"];

                        case 5:
                            return SvgImageCollection["person_delete"];

                        case 22:
                            return SvgImageCollection["person_find"];

                        case 14:
                            return SvgImageCollection["person_print"];                     
                    }
                    // Reached when object code 1027 has a command other than 3, 4, 5, 22 or 14.
                    // The break leads to the base lookup after the switch.
                    break;

                case 1029:
                    switch (commandCode)
                    {
                        case 3:
                            return SvgImageCollection["visitor_add"];

                        case 5:
                            return SvgImageCollection["visitor_delete"];

                        case 7:
                            return SvgImageCollection["visitor_report"];
                       
                    }
                    break;

                case 1028:
                    switch (commandCode)
                    {
                        case 22:
                            return SvgImageCollection["asset_find"];                                             
                    }
                    break;

                case 1026:
                    if (commandCode == 18)
                    {
                        return SvgImageCollection["group_link"];
                    }
                    break;

                case 1025:
                    switch (commandCode)
                    {
                        case 3:
                            return SvgImageCollection["access_credential_add"];

                        case 33:
                            return SvgImageCollection["access_credential_read"];

                        case 22:
                            return SvgImageCollection["access_credential_find"];

                        case 14:
                            return SvgImageCollection["access_credentials_print"];
                    }
                    break;

                case 1039:
                    if (commandCode == 18)
                    {
                        return SvgImageCollection["access_right_link"];
                    }
                    break;

                case 1086:
                    if (commandCode == 18)
                    {
                        return SvgImageCollection["access_rights_group_link"];
                    }
                    break;

                case 1041:
                    switch (commandCode)
                    {
                        case 3:
                            return SvgImageCollection["access_controller_add"];

                        case 22:
                            return SvgImageCollection["access_controller_find"];

                        case 119:
                            return SvgImageCollection["access_controller_synchronize"];

                        // These two commands read from the base indexer instead of
                        // SvgImageCollection, unlike every other entry in this method. The keys
                        // are therefore resolved by the base class.
                        case 1150:
                            return base["access_controller_set_communication_key"];

                        case 2280:
                            return base["access_controller_update_firmware"];
                    }
                    break;

                case 1042:
                    switch (commandCode)
                    {
                        case 30:
                            return SvgImageCollection["access_door_monitor"];

                        case 3:
                            return SvgImageCollection["access_door_add"];

                        case 128:
                            return SvgImageCollection["access_door_edit_many"];

                        case 1103:
                            return SvgImageCollection["access_door_open_with_camera"];
                    }
                    break;

                case 1077:
                    if (commandCode == 30)
                    {
                        return SvgImageCollection["automation_point_monitor"];
                    }
                    break;

                case 1069:
                    if (commandCode == 30)
                    {
                        return SvgImageCollection["alarm_zone_monitor"];
                    }
                    break;

                // This is the only branch that returns directly for every command code. Commands
                // other than 4 and 5 produce null here and never reach the base fallback.
                case 1034:
                    return commandCode switch
                    {
                        4 => SvgImageCollection["calendar_edit"],
                        5 => SvgImageCollection["calendar_clear"],
                        _ => null
                    };

                case 1035:
                    if (commandCode == 4)
                    {
                        return SvgImageCollection["calendar_entry_edit"];
                    }
                    break;

                case 1067:
                    switch (commandCode)
                    {
                        
                        case 4:
                            return SvgImageCollection["map_designer"];

                        case 30:
                            return SvgImageCollection["map_monitor"];
                    }
                    break;

                case 1064:
                    switch (commandCode)
                    {
                        case 30:
                            return SvgImageCollection["camera_monitor"];
                        case 122:
                            return SvgImageCollection["camera_clear"];
                    }
                    break;

                case 1057:
                    switch (commandCode)
                    {
                        case 30:
                            return SvgImageCollection["event_log_monitor"];
                        case 118:
                            return SvgImageCollection["event_log_clear"];
                    }
                    break;

                case 2111:
                    if (commandCode == 30)
                    {
                        return SvgImageCollection["remote_authorization_monitor"];
                    }
                    break;

                case 1072:
                    switch (commandCode)
                    {
                      
                        case 7:
                            return SvgImageCollection["attendance_zone_report"];

                        case 30:
                            return SvgImageCollection["attendance_zone_monitor"];
                    }
                    break;

                case 1045:
                    if (commandCode == 30)
                    {
                        return SvgImageCollection["attendance_mode_monitor"];
                    }
                    break;

                case 2002:
                    if (commandCode == 121)
                    {
                        return SvgImageCollection["composite_command_run"];
                    }
                    break;

                case 2007:
                    if (commandCode == 106)
                    {
                        return SvgImageCollection["alarm_confirm"];
                    }
                    break;

                case 2006:
                    if (commandCode == 106)
                    {
                        return SvgImageCollection["alert_confirm"];
                    }
                    break;

                case 1054:
                    if (commandCode == 125)
                    {
                        return SvgImageCollection["device_replace"];
                    }
                    break;

                case 1095:
                    if (commandCode == 33)
                    {
                        return SvgImageCollection["cardbox_get"];
                    }
                    break;

                // The three object codes share one icon. They map to "manage" only for command
                // 126, and every other command goes to the base fallback.
                case 2168:
                case 2169:
                case 2179:
                    if (commandCode == 126)
                    {
                        return SvgImageCollection["manage"];
                    }
                    break;         

                // Object codes with no case of their own go straight to the base lookup, with both
                // codes passed through unchanged.
                default:
                    return base.GetSvgSystemObjectImage(objectCode, commandCode);
            }

            // Shared fallback for a known object code whose command matched no inner case. It
            // calls the base object-image lookup, not this method, so there is no recursion.
            return base.GetSvgSystemObjectImage(objectCode, commandCode);
        }

        #endregion;

        #region Public functions

        /// <summary>
        /// Overrides the command-only lookup for three codes and leaves all other command codes to
        /// the base implementation. This switch does not consult any object code.
        /// </summary>
        public override SvgImage GetSvgSystemCommandImage(short commandCode)
        {
            switch (commandCode)
            {
                case 1065:
                    return SvgImageCollection["find"];

                case 1066:
                    return SvgImageCollection["eye"];

                case 2179:
                    return SvgImageCollection["synchronize"];

                default:
                    return base.GetSvgSystemCommandImage(commandCode);
            }
        }

        /// <summary>
        /// Of the three license-based image methods, only the logo also receives the current
        /// dark-skin flag. That lets ApplicationImages choose the variant that matches the active
        /// skin.
        /// </summary>
        public override Bitmap GetAppLogo(Dratara.Infrastructure.Licensing.LicenseInfo licenseInfo, bool isLite = false)
        {
            return ApplicationImages.GetLogo(licenseInfo, isLite, IsCurrentDarkSkin);
        }

        /// <summary>
        /// Passes the license info and the lite flag through unchanged. The active skin plays no
        /// part in choosing the icon.
        /// </summary>
        public override System.Drawing.Icon GetAppIcon(Dratara.Infrastructure.Licensing.LicenseInfo licenseInfo, bool isLite = false)
        {
            return ApplicationImages.GetIcon(licenseInfo, isLite);
        }

        /// <summary>
        /// Like GetAppIcon, this forwards only the license info and the lite flag to
        /// ApplicationImages.
        /// </summary>
        public override Bitmap GetAppAboutViewBackground(Dratara.Infrastructure.Licensing.LicenseInfo licenseInfo, bool isLite = false)
        {
            return ApplicationImages.GetAboutViewBackground(licenseInfo, isLite);
        }

        #endregion
    }

    /// <summary>
    /// Adds list-oriented helpers to any ISystemImageService. The images are read through the
    /// service's string indexer, so they work with the VisoImageService above or with any other
    /// implementation.
    /// </summary>
    public static class VisoImageServiceExtension
    {
        #region Refactoring only

        /// <summary>
        /// Get system list svg image collection
        /// </summary>
        /// <param name="size">Use size, <b>width=height</b></param>
        public static SvgImageCollection GetEnumListSvgImageCollection(this ISystemImageService imageService, Dratara.Racs.Domain.MainModule.Enumerations.ListType listType, Size size = new Size())
        {
            // A default Size (0 by 0) means "not given" and becomes 16 by 16, while any other size
            // is used as it stands. For example, the default gives 16x16 and new Size(32, 32)
            // gives 32x32. Only the exact 0 by 0 value triggers the default.
            var imageSize = size == new Size() ? new Size(16, 16) : size;
            // Each local builder creates a new SvgImageCollection on every call, so callers get
            // separate collections and changing one does not affect another. Each entry is added
            // under the same key used to read it from the service, so list items can refer to
            // images by those names.
            SvgImageCollection GetAlarmSourceSvgImageCollection()
            {
                var svgImageCollection = new SvgImageCollection { ImageSize = imageSize };
                svgImageCollection.Add("fire_protection_system_zone_alarm", imageService["fire_protection_system_zone_alarm"]);
                svgImageCollection.Add("alarm", imageService["alarm"]);
                svgImageCollection.Add("access_door_filled_normal", imageService["access_door_filled_normal"]);
                svgImageCollection.Add("warning_circle", imageService["warning_circle"]);

                return svgImageCollection;
            }

            // Builds eight entries for all four security-scenario step list types. The set
            // includes the plain "attendance_zone_report" key together with its print and send
            // variants.
            SvgImageCollection GetSecurityScenarioDefinitionStepSvgImageCollection()
            {
                var svgImageCollection = new SvgImageCollection { ImageSize = imageSize };
                svgImageCollection.Add("text_image", imageService["text_image"]);
                svgImageCollection.Add("call", imageService["call"]);
                svgImageCollection.Add("sms", imageService["sms"]);
                svgImageCollection.Add("email", imageService["email"]);
                svgImageCollection.Add("composite_command", imageService["composite_command"]);
                svgImageCollection.Add("attendance_zone_report_print", imageService["attendance_zone_report_print"]);
                svgImageCollection.Add("attendance_zone_report_send", imageService["attendance_zone_report_send"]);
                svgImageCollection.Add("attendance_zone_report", imageService["attendance_zone_report"]);

                return svgImageCollection;
            }

            // Builds six entries. The first two entries, "fire_protection_system_zone_alarm" and
            // "alarm", are the same as those in the alarm-source set.
            SvgImageCollection GetVirtualControllerSystemSvgImageCollection()
            {
                var svgImageCollection = new SvgImageCollection { ImageSize = imageSize };
                svgImageCollection.Add("fire_protection_system_zone_alarm", imageService["fire_protection_system_zone_alarm"]);
                svgImageCollection.Add("alarm", imageService["alarm"]);
                svgImageCollection.Add("destination_call_virtual_controller", imageService["destination_call_virtual_controller"]);
                svgImageCollection.Add("key_depositor", imageService["key_depositor"]);
                svgImageCollection.Add("access_controller_group", imageService["access_controller_group"]);
                svgImageCollection.Add("virtual_controller", imageService["virtual_controller"]);

                return svgImageCollection;
            }

            // Several list types share one builder, so AlarmSources and AlarmTypeListSvg get the
            // same four images. No collection is built before a case matches, which means an
            // unsupported type throws before any images are read from the service.
            switch (listType)
            {
                case Dratara.Racs.Domain.MainModule.Enumerations.ListType.AlarmSources:
                case Dratara.Racs.Domain.MainModule.Enumerations.ListType.AlarmTypeListSvg:
                   return GetAlarmSourceSvgImageCollection();

                case Dratara.Racs.Domain.MainModule.Enumerations.ListType.SecurityScenarioDefinitionStep:
                case Dratara.Racs.Domain.MainModule.Enumerations.ListType.SecurityScenarioDefinitionStepAction:
                case Dratara.Racs.Domain.MainModule.Enumerations.ListType.SecurityScenarioDefinitionStepActionTypes:
                case Dratara.Racs.Domain.MainModule.Enumerations.ListType.SecurityScenarioDefinitionStepType:
                    return GetSecurityScenarioDefinitionStepSvgImageCollection();

                case Dratara.Racs.Domain.MainModule.Enumerations.ListType.VirtualControllers:
                    return GetVirtualControllerSystemSvgImageCollection();

                default:
                    // Only the list types above have icon sets. Any other value throws
                    // rather than returning an empty collection.
                    throw new ArgumentException($"List type: '{listType}' is not supported by this function");
            }
        }

        #endregion
    }
}
