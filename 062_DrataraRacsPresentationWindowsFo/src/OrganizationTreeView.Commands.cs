/*
 * Gives the numeric command codes of the organization tree's assign, remove and open commands
 * names that the view's partial class can use. Each value has to equal the code the node
 * presenters receive, because a command is recognised only when its code compares equal. The enum
 * is private, so only this view uses these names.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationTreeView
    {
        /// <summary>
        /// The organization tree's assign and remove commands under the names its menus read them: the codes the
        /// node presenters of the folders and of the assigned objects get from the command manager (opening an
        /// assigned item is the common open command).
        /// </summary>
        private enum Commands : short
        {
            /// <summary>
            /// 12 is the same code that AppCommands.Open uses, so opening an assigned item goes
            /// through the common open command.
            /// </summary>
            OpenAssignedItemCommand = 12,
            RemoveAssignedOrganizationCctvDeviceCommand = 28,
            RemoveAssignedOrganizationUserGroupCommand = 25,
            RemoveAssignedOrganizationFingerprintDeviceCommand = 30,
            RemoveAssignedOrganizationCredentialCommand = 1045,
            RemoveAssignedOrganizationUserVisitorCommand = 1049,
            RemoveAssignedOrganizationObjectMapCommand = 1057,
            /// <summary>
            /// The create codes do not sit next to their remove codes: CCTV devices are created
            /// under 2112 and removed under 28, and fingerprint devices are created under 5022 and
            /// removed under 30.
            /// </summary>
            CreateAssignOrganizationCctvDevicesCommand = 2112,
            CreateAssignOrganizationKeyDepositorVirtualTerminalsCommand = 2286,
            RemoveAssignedOrganizationKeyDepositorVirtualTerminalCommand = 2288,
            /// <summary>
            /// Alarm system terminals are created under 2289 but removed under 5153. Fire
            /// protection terminals are created under 7009 but removed under 2292.
            /// </summary>
            CreateAssignOrganizationAlarmSystemVirtualTerminalsCommand = 2289,
            RemoveAssignedOrganizationFireProtectionSystemVirtualTerminalCommand = 2292,
            CreateAssignOrganizationVisitZonesCommand = 2294,
            RemoveAssignedOrganizationVisitZoneCommand = 2295,
            CreateAssignOrganizationFingerprintDevicesCommand = 5022,
            RemoveAssignedOrganizationUserAssetCommand = 5048,
            RemoveAssignedOrganizationCredentialAuthenticationFactorCommand = 5049,
            /// <summary>
            /// The communication servers, access controllers, networks and rights groups take the
            /// consecutive codes 5094 to 5097, and rights, calendars, schedules and persons take
            /// 5107 to 5110.
            /// </summary>
            RemoveAssignedOrganizationCommunicationServersCommand = 5094,
            RemoveAssignedOrganizationAccessControllerCommand = 5095,
            RemoveAssignedOrganizationNetworksCommand = 5096,
            RemoveAssignedOrganizationRightsGroupCommand = 5097,
            RemoveAssignedOrganizationRightsCommand = 5107,
            RemoveAssignedOrganizationCalendarCommand = 5108,
            RemoveAssignedOrganizationScheduleCommand = 5109,
            RemoveAssignedOrganizationUserPersonCommand = 5110,
            RemoveAssignedOrganizationAttendanceZoneCommand = 5132,
            RemoveAssignedOrganizationAlarmSystemVirtualTerminalCommand = 5153,
            CreateAssignOrganizationFireProtectionSystemVirtualTerminalsCommand = 7009
        }
    }
}
