/*
 * Holds the delete-confirmation questions for many kinds of tree objects, plus the checkbox texts
 * offered beside some of them, all read from one embedded resource set. Every property makes its
 * own GetString call on the shared, lazily created ResourceManager and passes Culture, so a single
 * assignment to Culture switches every text on its next read. While Culture is null, the calling
 * thread's UI culture decides the language.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts of the questions that confirm deleting an object of a tree node.
    /// </summary>
    public class DeleteObjectConfirmMessagesLocalization
    {
        /// <summary>
        /// Stays null until the first read of ResourceManager; after that, the one instance serves
        /// every property below.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// The base name is the namespace-qualified name of the embedded resource, and the assembly
        /// is this class's own. If the class and its resource move apart, the first GetString call
        /// throws MissingManifestResourceException rather than returning text.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // Creating the manager only here means no resource is touched until some
                // confirmation text is asked for, and later reads skip this branch.
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.TreeView.DeleteObjectConfirmMessagesLocalization", typeof(DeleteObjectConfirmMessagesLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Setting this affects every property of the class at once, since all of them pass it. A
        /// culture with no entry for a key falls back through its parents to the neutral resources,
        /// for example de-AT, then de, then neutral, so a partial translation still yields text.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each key is the property's own name as a string literal. A key the resources do not
        /// contain makes GetString return null, so the caller would get no question text rather
        /// than an exception.
        /// </summary>
        public static string AccessControllerDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessControllerDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// The credential keys come in four: the plain question, two checkbox texts, and a question
        /// naming the move-factors option. Which of them appear together is decided by the callers,
        /// not here.
        /// </summary>
        public static string AccessCredentialDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessCredentialDeleteConfirmation", Culture); }
        }

        public static string AccessCredentialDeleteMoveFactorsToCardBoxCheckboxText
        {
            get { return ResourceManager.GetString("AccessCredentialDeleteMoveFactorsToCardBoxCheckboxText", Culture); }
        }

        /// <summary>
        /// The same synchronize-afterwards wording is kept under separate keys for credentials,
        /// assets, persons and visitors, so each can be translated on its own.
        /// </summary>
        public static string AccessCredentialDeleteSynchronizeAfterwardsCheckboxText
        {
            get { return ResourceManager.GetString("AccessCredentialDeleteSynchronizeAfterwardsCheckboxText", Culture); }
        }

        public static string AccessCredentialDeleteWithMoveFactorsToCardBoxOptionConfirmation
        {
            get { return ResourceManager.GetString("AccessCredentialDeleteWithMoveFactorsToCardBoxOptionConfirmation", Culture); }
        }

        public static string AccessDoorDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessDoorDeleteConfirmation", Culture); }
        }

        public static string AccessDoorGroupDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessDoorGroupDeleteConfirmation", Culture); }
        }

        public static string AccessFloorDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessFloorDeleteConfirmation", Culture); }
        }

        public static string AccessPointDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessPointDeleteConfirmation", Culture); }
        }

        public static string AccessRightGroupDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessRightGroupDeleteConfirmation", Culture); }
        }

        public static string AccessRightsDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessRightsDeleteConfirmation", Culture); }
        }

        public static string AccessRuleModeDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessRuleModeDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// Assets, persons and visitors each have the same set of four keys: the question, a
        /// synchronize-afterwards checkbox, a credential-removal checkbox, and a question naming
        /// the credentials-removal option.
        /// </summary>
        public static string AccessUserAssetDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessUserAssetDeleteConfirmation", Culture); }
        }

        public static string AccessUserAssetDeleteSynchronizeAfterwardsCheckboxText
        {
            get { return ResourceManager.GetString("AccessUserAssetDeleteSynchronizeAfterwardsCheckboxText", Culture); }
        }

        public static string AccessUserAssetDeleteWithAssignedCredentialRemovalCheckboxText
        {
            get { return ResourceManager.GetString("AccessUserAssetDeleteWithAssignedCredentialRemovalCheckboxText", Culture); }
        }

        /// <summary>
        /// This key says Credentials where the checkbox key above says Credential. Both spellings
        /// are part of the resource names and must be kept exactly for the lookups to find them.
        /// </summary>
        public static string AccessUserAssetDeleteWithAssignedCredentialsRemovalOptionConfirmation
        {
            get { return ResourceManager.GetString("AccessUserAssetDeleteWithAssignedCredentialsRemovalOptionConfirmation", Culture); }
        }

        public static string AccessUserGroupDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessUserGroupDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// The person keys repeat the asset pattern above, with the same singular and plural
        /// spellings.
        /// </summary>
        public static string AccessUserPersonDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessUserPersonDeleteConfirmation", Culture); }
        }

        public static string AccessUserPersonDeleteSynchronizeAfterwardsCheckboxText
        {
            get { return ResourceManager.GetString("AccessUserPersonDeleteSynchronizeAfterwardsCheckboxText", Culture); }
        }

        public static string AccessUserPersonDeleteWithAssignedCredentialRemovalCheckboxText
        {
            get { return ResourceManager.GetString("AccessUserPersonDeleteWithAssignedCredentialRemovalCheckboxText", Culture); }
        }

        public static string AccessUserPersonDeleteWithAssignedCredentialsRemovalOptionConfirmation
        {
            get { return ResourceManager.GetString("AccessUserPersonDeleteWithAssignedCredentialsRemovalOptionConfirmation", Culture); }
        }

        /// <summary>
        /// The visitor keys repeat the same four-key pattern once more.
        /// </summary>
        public static string AccessUserVisitorDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessUserVisitorDeleteConfirmation", Culture); }
        }

        public static string AccessUserVisitorDeleteSynchronizeAfterwardsCheckboxText
        {
            get { return ResourceManager.GetString("AccessUserVisitorDeleteSynchronizeAfterwardsCheckboxText", Culture); }
        }

        public static string AccessUserVisitorDeleteWithAssignedCredentialRemovalCheckboxText
        {
            get { return ResourceManager.GetString("AccessUserVisitorDeleteWithAssignedCredentialRemovalCheckboxText", Culture); }
        }

        public static string AccessUserVisitorDeleteWithAssignedCredentialsRemovalOptionConfirmation
        {
            get { return ResourceManager.GetString("AccessUserVisitorDeleteWithAssignedCredentialsRemovalOptionConfirmation", Culture); }
        }

        /// <summary>
        /// Access, alarm, attendance, asset-return-control and global access zones each have their
        /// own key, so no zone kind shares its question with another.
        /// </summary>
        public static string AccessZoneDeleteConfirmation
        {
            get { return ResourceManager.GetString("AccessZoneDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// The alarm system keys cover inputs, outputs, users, virtual terminals and zones
        /// separately, keeping to one key per object kind as the rest of this class does.
        /// </summary>
        public static string AlarmSystemInputDeleteConfirmation
        {
            get { return ResourceManager.GetString("AlarmSystemInputDeleteConfirmation", Culture); }
        }

        public static string AlarmSystemOutputDeleteConfirmation
        {
            get { return ResourceManager.GetString("AlarmSystemOutputDeleteConfirmation", Culture); }
        }

        public static string AlarmSystemUserDeleteConfirmation
        {
            get { return ResourceManager.GetString("AlarmSystemUserDeleteConfirmation", Culture); }
        }

        public static string AlarmSystemVirtualTerminalDeleteConfirmation
        {
            get { return ResourceManager.GetString("AlarmSystemVirtualTerminalDeleteConfirmation", Culture); }
        }

        public static string AlarmSystemZoneDeleteConfirmation
        {
            get { return ResourceManager.GetString("AlarmSystemZoneDeleteConfirmation", Culture); }
        }

        public static string AlarmZoneDeleteConfirmation
        {
            get { return ResourceManager.GetString("AlarmZoneDeleteConfirmation", Culture); }
        }

        public static string AssetReturnControlZoneDeleteConfirmation
        {
            get { return ResourceManager.GetString("AssetReturnControlZoneDeleteConfirmation", Culture); }
        }

        public static string AttendanceZoneDeleteConfirmation
        {
            get { return ResourceManager.GetString("AttendanceZoneDeleteConfirmation", Culture); }
        }

        public static string AuthenticationFactorDeleteConfirmation
        {
            get { return ResourceManager.GetString("AuthenticationFactorDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// This factor checkbox key is separate from the credential-level
        /// AccessCredentialDeleteMoveFactorsToCardBoxCheckboxText above, so the two can be worded
        /// differently.
        /// </summary>
        public static string AuthenticationFactorMoveToCardBoxCheckboxText
        {
            get { return ResourceManager.GetString("AuthenticationFactorMoveToCardBoxCheckboxText", Culture); }
        }

        public static string AuthenticationPolicyDeleteConfirmation
        {
            get { return ResourceManager.GetString("AuthenticationPolicyDeleteConfirmation", Culture); }
        }

        public static string AutomationPointDeleteConfirmation
        {
            get { return ResourceManager.GetString("AutomationPointDeleteConfirmation", Culture); }
        }

        public static string AutomationPointGroupDeleteConfirmation
        {
            get { return ResourceManager.GetString("AutomationPointGroupDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// Calendars and schedules have separate entries, so the two object kinds can be confirmed
        /// with different wording.
        /// </summary>
        public static string CalendarDeleteConfirmation
        {
            get { return ResourceManager.GetString("CalendarDeleteConfirmation", Culture); }
        }

        public static string CctvDeleteConfirmation
        {
            get { return ResourceManager.GetString("CctvDeleteConfirmation", Culture); }
        }

        public static string CommunicationServerDeleteConfirmation
        {
            get { return ResourceManager.GetString("CommunicationServerDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// Three keys carry the CompositeCommand prefix and are kept apart from the unprefixed
        /// ControlCommandDeleteConfirmation below; each is looked up under its full name.
        /// </summary>
        public static string CompositeCommandControlCommandDeleteConfirmation
        {
            get { return ResourceManager.GetString("CompositeCommandControlCommandDeleteConfirmation", Culture); }
        }

        public static string CompositeCommandDeleteConfirmation
        {
            get { return ResourceManager.GetString("CompositeCommandDeleteConfirmation", Culture); }
        }

        public static string CompositeCommandRemoteCommandDeleteConfirmation
        {
            get { return ResourceManager.GetString("CompositeCommandRemoteCommandDeleteConfirmation", Culture); }
        }

        public static string ControlCommandDeleteConfirmation
        {
            get { return ResourceManager.GetString("ControlCommandDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// The two CredentialAuthenticationFactor keys are distinct from
        /// AuthenticationFactorDeleteConfirmation above; each name is looked up exactly as written.
        /// </summary>
        public static string CredentialAuthenticationFactorDeleteConfirmation
        {
            get { return ResourceManager.GetString("CredentialAuthenticationFactorDeleteConfirmation", Culture); }
        }

        public static string CredentialAuthenticationFactorTypeDeleteConfirmation
        {
            get { return ResourceManager.GetString("CredentialAuthenticationFactorTypeDeleteConfirmation", Culture); }
        }

        public static string CredentialDataInputDeleteConfirmation
        {
            get { return ResourceManager.GetString("CredentialDataInputDeleteConfirmation", Culture); }
        }

        public static string DeviceDeleteConfirmation
        {
            get { return ResourceManager.GetString("DeviceDeleteConfirmation", Culture); }
        }

        public static string DeviceObjectDeleteConfirmation
        {
            get { return ResourceManager.GetString("DeviceObjectDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// Several kinds of virtual terminal, here and further down, each have their own key rather
        /// than sharing one virtual terminal question.
        /// </summary>
        public static string DirectoryServiceVirtualTerminalDeleteConfirmation
        {
            get { return ResourceManager.GetString("DirectoryServiceVirtualTerminalDeleteConfirmation", Culture); }
        }

        public static string DisplayDeleteConfirmation
        {
            get { return ResourceManager.GetString("DisplayDeleteConfirmation", Culture); }
        }

        public static string ElevatorSystemFactorTypeMappingDeleteConfirmation
        {
            get { return ResourceManager.GetString("ElevatorSystemFactorTypeMappingDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// Event log filters get their own question, like every object kind here. The getter is a
        /// plain lookup and does no formatting of the text.
        /// </summary>
        public static string EventLogFilterDeleteConfirmation
        {
            get { return ResourceManager.GetString("EventLogFilterDeleteConfirmation", Culture); }
        }

        public static string FingerprintDeleteConfirmation
        {
            get { return ResourceManager.GetString("FingerprintDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// The fire protection system keys mirror the alarm system ones, minus a user key.
        /// </summary>
        public static string FireProtectionSystemInputDeleteConfirmation
        {
            get { return ResourceManager.GetString("FireProtectionSystemInputDeleteConfirmation", Culture); }
        }

        public static string FireProtectionSystemOutputDeleteConfirmation
        {
            get { return ResourceManager.GetString("FireProtectionSystemOutputDeleteConfirmation", Culture); }
        }

        public static string FireProtectionSystemVirtualTerminalDeleteConfirmation
        {
            get { return ResourceManager.GetString("FireProtectionSystemVirtualTerminalDeleteConfirmation", Culture); }
        }

        public static string FireProtectionSystemZoneDeleteConfirmation
        {
            get { return ResourceManager.GetString("FireProtectionSystemZoneDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// This unprefixed key is separate from VirtualTerminalFunctionKeyDeleteConfirmation near
        /// the end of the class, just as the unprefixed input and output keys are separate from
        /// their virtual terminal counterparts.
        /// </summary>
        public static string FunctionKeyDeleteConfirmation
        {
            get { return ResourceManager.GetString("FunctionKeyDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// The only key that names no object kind. Nothing in this class picks it when a
        /// kind-specific key is missing, since a missing key simply yields null.
        /// </summary>
        public static string GeneralDeleteConfirmation
        {
            get { return ResourceManager.GetString("GeneralDeleteConfirmation", Culture); }
        }

        public static string GlobalAccessZoneDeleteConfirmation
        {
            get { return ResourceManager.GetString("GlobalAccessZoneDeleteConfirmation", Culture); }
        }

        public static string HireVirtualTerminalDeleteConfirmation
        {
            get { return ResourceManager.GetString("HireVirtualTerminalDeleteConfirmation", Culture); }
        }

        public static string InputDeleteConfirmation
        {
            get { return ResourceManager.GetString("InputDeleteConfirmation", Culture); }
        }

        public static string KeyDepositorVirtualTerminalDeleteConfirmation
        {
            get { return ResourceManager.GetString("KeyDepositorVirtualTerminalDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// The six keys that follow share one prefix. The prefix is part of each resource name, so
        /// renaming these properties is harmless, but the literal key strings must stay as they
        /// are.
        /// </summary>
        public static string KoneCallTypeDeleteConfirmation
        {
            get { return ResourceManager.GetString("KoneCallTypeDeleteConfirmation", Culture); }
        }

        public static string KoneGroupControllerGroupDeleteConfirmation
        {
            get { return ResourceManager.GetString("KoneGroupControllerGroupDeleteConfirmation", Culture); }
        }

        public static string KoneHomeFloorDeleteConfirmation
        {
            get { return ResourceManager.GetString("KoneHomeFloorDeleteConfirmation", Culture); }
        }

        public static string KonePersonCategoryDeleteConfirmation
        {
            get { return ResourceManager.GetString("KonePersonCategoryDeleteConfirmation", Culture); }
        }

        public static string KoneTimeZoneDeleteConfirmation
        {
            get { return ResourceManager.GetString("KoneTimeZoneDeleteConfirmation", Culture); }
        }

        public static string KoneTurnstileDisplayDeleteConfirmation
        {
            get { return ResourceManager.GetString("KoneTurnstileDisplayDeleteConfirmation", Culture); }
        }

        public static string NetworkDeleteConfirmation
        {
            get { return ResourceManager.GetString("NetworkDeleteConfirmation", Culture); }
        }

        public static string ObjectMapDeleteConfirmation
        {
            get { return ResourceManager.GetString("ObjectMapDeleteConfirmation", Culture); }
        }

        public static string OrganizationDeleteConfirmation
        {
            get { return ResourceManager.GetString("OrganizationDeleteConfirmation", Culture); }
        }

        public static string OtisVirtualTerminalDeleteConfirmation
        {
            get { return ResourceManager.GetString("OtisVirtualTerminalDeleteConfirmation", Culture); }
        }

        public static string OutputDeleteConfirmation
        {
            get { return ResourceManager.GetString("OutputDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// The four Port keys cover master groups, profiles, templates and virtual terminals, each
        /// with its own question.
        /// </summary>
        public static string PortMasterGroupDeleteConfirmation
        {
            get { return ResourceManager.GetString("PortMasterGroupDeleteConfirmation", Culture); }
        }

        public static string PortProfileDeleteConfirmation
        {
            get { return ResourceManager.GetString("PortProfileDeleteConfirmation", Culture); }
        }

        public static string PortTemplateDeleteConfirmation
        {
            get { return ResourceManager.GetString("PortTemplateDeleteConfirmation", Culture); }
        }

        public static string PortVirtualTerminalDeleteConfirmation
        {
            get { return ResourceManager.GetString("PortVirtualTerminalDeleteConfirmation", Culture); }
        }

        public static string PosTerminalDeleteConfirmation
        {
            get { return ResourceManager.GetString("PosTerminalDeleteConfirmation", Culture); }
        }

        public static string PowerSupplyDeleteConfirmation
        {
            get { return ResourceManager.GetString("PowerSupplyDeleteConfirmation", Culture); }
        }

        public static string ScheduleDeleteConfirmation
        {
            // Nothing caches the returned string, so a copy a caller keeps does not follow a later
            // change to Culture.
            get { return ResourceManager.GetString("ScheduleDeleteConfirmation", Culture); }
        }

        public static string SpecialEventModeDeleteConfirmation
        {
            get { return ResourceManager.GetString("SpecialEventModeDeleteConfirmation", Culture); }
        }

        public static string VirtualControllerDeleteConfirmation
        {
            get { return ResourceManager.GetString("VirtualControllerDeleteConfirmation", Culture); }
        }

        /// <summary>
        /// The three VirtualTerminal-prefixed keys at the end pair with the unprefixed FunctionKey,
        /// Input and Output keys above, and each of a pair is looked up separately.
        /// </summary>
        public static string VirtualTerminalFunctionKeyDeleteConfirmation
        {
            get { return ResourceManager.GetString("VirtualTerminalFunctionKeyDeleteConfirmation", Culture); }
        }

        public static string VirtualTerminalInputDeleteConfirmation
        {
            get { return ResourceManager.GetString("VirtualTerminalInputDeleteConfirmation", Culture); }
        }

        public static string VirtualTerminalOutputDeleteConfirmation
        {
            // Adding a property here needs a matching entry, at least in the neutral resources,
            // under the same name; otherwise its getter returns null.
            get { return ResourceManager.GetString("VirtualTerminalOutputDeleteConfirmation", Culture); }
        }
    }
}
