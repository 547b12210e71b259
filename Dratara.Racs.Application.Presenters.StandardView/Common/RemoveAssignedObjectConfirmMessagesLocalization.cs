/*
 * Looks up the confirmation texts for removing an assigned object from embedded, culture-specific
 * resources through one lazily created ResourceManager shared by every accessor. Each static
 * property passes its own literal key and the shared Culture to GetString on every read, so the
 * texts follow whatever culture is current at that moment. The Culture setter and the first
 * ResourceManager read are the only points of shared state, and nothing must be called first,
 * because the manager is built on demand.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Texts of the questions that confirm removing an assignment.
    /// </summary>
    public class RemoveAssignedObjectConfirmMessagesLocalization
    {
        /// <summary>
        /// Static, so one manager serves the whole process and every accessor below; it stays null
        /// until the first read of ResourceManager.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Every text accessor reads through this property rather than the field, which ensures the
        /// manager exists before the first GetString call.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // The check and the assignment have no lock, so two threads reading at once for
                // the first time may each build a manager, and the later assignment wins.
                if (resourceMan == null)
                {
                    // The base name must equal the manifest name of the embedded resources in this
                    // class's assembly; renaming the class or namespace leaves this string
                    // unchanged, and a mismatch shows up as MissingManifestResourceException on
                    // the first lookup.
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.StandardView.Common.RemoveAssignedObjectConfirmMessagesLocalization", typeof(RemoveAssignedObjectConfirmMessagesLocalization).Assembly);
                }
                // Later reads return the same instance, so the resource sets the manager caches
                // per culture are reused rather than reloaded.
                return resourceMan;
            }
        }

        /// <summary>
        /// Null by default, and GetString then uses the calling thread's CurrentUICulture; setting
        /// it forces one culture for all threads and all accessors in this class.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Nothing is cached in this class: each read goes to the manager again, so changing
        /// Culture between two reads can return two different languages.
        /// </summary>
        public static string RemoveAssignedAccessDoorConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessDoorConfirmation", Culture); }
        }

        /// <summary>
        /// The key is a literal string rather than nameof, so renaming the property keeps the
        /// lookup, but editing the string without the matching resource entry makes GetString
        /// return null.
        /// </summary>
        public static string RemoveAssignedAccessDoorControlCommandConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessDoorControlCommandConfirmation", Culture); }
        }

        public static string RemoveAssignedAccessDoorFunctionKeyConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessDoorFunctionKeyConfirmation", Culture); }
        }

        public static string RemoveAssignedAccessDoorInputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessDoorInputConfirmation", Culture); }
        }

        public static string RemoveAssignedAccessDoorOutputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessDoorOutputConfirmation", Culture); }
        }

        public static string RemoveAssignedAccessFloorConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessFloorConfirmation", Culture); }
        }

        /// <summary>
        /// With Culture left null, two threads with different UI cultures reading this same
        /// property can get different texts.
        /// </summary>
        public static string RemoveAssignedAccessPointConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessPointConfirmation", Culture); }
        }

        public static string RemoveAssignedAccessPointControlCommandConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessPointControlCommandConfirmation", Culture); }
        }

        public static string RemoveAssignedAccessPointFunctionKeyConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessPointFunctionKeyConfirmation", Culture); }
        }

        public static string RemoveAssignedAccessPointInputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessPointInputConfirmation", Culture); }
        }

        /// <summary>
        /// Lookups are case-sensitive because the manager's IgnoreCase is left at false, so the key
        /// must match the resource entry exactly as written here.
        /// </summary>
        public static string RemoveAssignedAccessPointOutpuConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessPointOutpuConfirmation", Culture); }
        }

        /// <summary>
        /// A key missing from a specific culture falls back along the parent chain, for example
        /// de-AT, then de, then the neutral resources, before null is returned.
        /// </summary>
        public static string RemoveAssignedAccessZoneControlCommandConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessZoneControlCommandConfirmation", Culture); }
        }

        public static string RemoveAssignedAccessZoneFunctionKeyConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessZoneFunctionKeyConfirmation", Culture); }
        }

        public static string RemoveAssignedAccessZoneInputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessZoneInputConfirmation", Culture); }
        }

        public static string RemoveAssignedAccessZoneOutputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAccessZoneOutputConfirmation", Culture); }
        }

        /// <summary>
        /// Like every accessor here, it returns null rather than throwing when the neutral
        /// resources exist but lack this key.
        /// </summary>
        public static string RemoveAssignedAlarmZoneControlCommandConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAlarmZoneControlCommandConfirmation", Culture); }
        }

        public static string RemoveAssignedAlarmZoneFunctionKeyConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAlarmZoneFunctionKeyConfirmation", Culture); }
        }

        public static string RemoveAssignedAlarmZoneInputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAlarmZoneInputConfirmation", Culture); }
        }

        public static string RemoveAssignedAlarmZoneOutputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAlarmZoneOutputConfirmation", Culture); }
        }

        /// <summary>
        /// The returned string is passed through as stored, with no formatting applied in this
        /// class, so any placeholders are left for the caller to fill.
        /// </summary>
        public static string RemoveAssignedAssetAccessCredentialConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAssetAccessCredentialConfirmation", Culture); }
        }

        public static string RemoveAssignedAssetConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAssetConfirmation", Culture); }
        }

        public static string RemoveAssignedAutomationPointControlCommandConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAutomationPointControlCommandConfirmation", Culture); }
        }

        public static string RemoveAssignedAutomationPointFunctionKeyConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAutomationPointFunctionKeyConfirmation", Culture); }
        }

        public static string RemoveAssignedAutomationPointInputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAutomationPointInputConfirmation", Culture); }
        }

        public static string RemoveAssignedAutomationPointOutpuConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedAutomationPointOutpuConfirmation", Culture); }
        }

        /// <summary>
        /// Same lookup pattern; only the key differs, so adding a text means adding both a resource
        /// entry and an accessor with the identical key.
        /// </summary>
        public static string RemoveAssignedCredentialDataInputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedCredentialDataInputConfirmation", Culture); }
        }

        /// <summary>
        /// Looked up the same way as the questions, but its key names check box text, so callers
        /// get a label to show beside the question rather than the question itself.
        /// </summary>
        public static string RemoveAssignedCredentialSynchronizeAfterwardsCheckBoxText
        {
            get { return ResourceManager.GetString("RemoveAssignedCredentialSynchronizeAfterwardsCheckBoxText", Culture); }
        }

        public static string RemoveAssignedExceptionPersonConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedExceptionPersonConfirmation", Culture); }
        }

        public static string RemoveAssignedGroupAccessCredentialConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedGroupAccessCredentialConfirmation", Culture); }
        }

        /// <summary>
        /// The MainBoard entries repeat the four-key pattern of the door, point and zone groups:
        /// control command, function key, input and output.
        /// </summary>
        public static string RemoveAssignedMainBoardControlCommandConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedMainBoardControlCommandConfirmation", Culture); }
        }

        public static string RemoveAssignedMainBoardFunctionKeyConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedMainBoardFunctionKeyConfirmation", Culture); }
        }

        public static string RemoveAssignedMainBoardInputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedMainBoardInputConfirmation", Culture); }
        }

        public static string RemoveAssignedMainBoardOutputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedMainBoardOutputConfirmation", Culture); }
        }

        /// <summary>
        /// The Organization entries that follow each name one kind of object assigned to an
        /// organization, one key per kind.
        /// </summary>
        public static string RemoveAssignedOrganizationAlarmSystemVirtualTerminalConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationAlarmSystemVirtualTerminalConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationAlarmZoneConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationAlarmZoneConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationAttendanceZoneConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationAttendanceZoneConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationAutomationPointConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationAutomationPointConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationCalendarConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationCalendarConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationCctvDeviceConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationCctvDeviceConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationCredentialAuthenticationFactorConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationCredentialAuthenticationFactorConfirmation", Culture); }
        }

        /// <summary>
        /// The credential and credential authentication factor texts are separate entries, so each
        /// can be translated on its own.
        /// </summary>
        public static string RemoveAssignedOrganizationCredentialConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationCredentialConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationDoorConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationDoorConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationFingerprintDeviceConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationFingerprintDeviceConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationFireProtectionSystemVirtualTerminalConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationFireProtectionSystemVirtualTerminalConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationKeyDepositorVirtualTerminalConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationKeyDepositorVirtualTerminalConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationObjectMapConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationObjectMapConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationPointConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationPointConfirmation", Culture); }
        }

        /// <summary>
        /// Read on demand like the rest; no accessor here depends on another having been read
        /// first.
        /// </summary>
        public static string RemoveAssignedOrganizationRightsConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationRightsConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationScheduleConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationScheduleConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationUserAssetConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationUserAssetConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationUserGroupConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationUserGroupConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationUserPersonConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationUserPersonConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationUserVisitorConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationUserVisitorConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationVisitZoneConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationVisitZoneConfirmation", Culture); }
        }

        public static string RemoveAssignedOrganizationZoneConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedOrganizationZoneConfirmation", Culture); }
        }

        /// <summary>
        /// Resolved against the same Culture value as the group accessors above, so one setting
        /// switches them all together.
        /// </summary>
        public static string RemoveAssignedPersonAccessCredentialConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedPersonAccessCredentialConfirmation", Culture); }
        }

        /// <summary>
        /// The PowerSupply entries follow the same four-key pattern as the MainBoard group.
        /// </summary>
        public static string RemoveAssignedPowerSupplyControlCommandConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedPowerSupplyControlCommandConfirmation", Culture); }
        }

        public static string RemoveAssignedPowerSupplyFunctionKeyConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedPowerSupplyFunctionKeyConfirmation", Culture); }
        }

        public static string RemoveAssignedPowerSupplyInputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedPowerSupplyInputConfirmation", Culture); }
        }

        public static string RemoveAssignedPowerSupplyOutputConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedPowerSupplyOutputConfirmation", Culture); }
        }

        /// <summary>
        /// The three zone point texts close the class and use the same manager and culture as every
        /// other entry.
        /// </summary>
        public static string RemoveAssignedZoneArmingPointConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedZoneArmingPointConfirmation", Culture); }
        }

        public static string RemoveAssignedZoneEntryPointConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedZoneEntryPointConfirmation", Culture); }
        }

        public static string RemoveAssignedZoneExitPointConfirmation
        {
            get { return ResourceManager.GetString("RemoveAssignedZoneExitPointConfirmation", Culture); }
        }
    }
}
