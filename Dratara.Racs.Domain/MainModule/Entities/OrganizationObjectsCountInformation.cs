/*
 * Holds per-kind counts of objects assigned to an organization, one integer property per kind;
 * fire-protection and alarm terminals have both a general count and vendor-specific counts.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationObjectsCountInformation
    {
        /// <summary>
        /// Each count is a plain int, so any kind never filled in reads as 0 rather than as
        /// missing.
        /// </summary>
        public int AccessControllersCount { get; set; }

        public int AccessCredentialsCount { get; set; }

        public int AccessRightsCount { get; set; }

        public int AccessRightsGroupsCount { get; set; }

        public int AccessUserAssetsCount { get; set; }

        public int AccessUserGroupsCount { get; set; }

        public int AccessUserPersonsCount { get; set; }

        public int AccessUserVisitorsCount { get; set; }

        public int AlarmSystemVirtualTerminalsCount { get; set; }

        public int AttendanceZonesCount { get; set; }

        public int CalendarsCount { get; set; }

        public int CctvDevicesCount { get; set; }

        public int CommunicationServersCount { get; set; }

        public int CredentialAuthenticationFactorsCount { get; set; }

        /// <summary>
        /// The terminal counts end in a singular Count, unlike the plural-s names above; anything
        /// binding by name must use the exact spelling.
        /// </summary>
        public int EsserFireProtectionSystemVirtualTerminalCount { get; set; }

        public int FingerprintDevicesCount { get; set; }

        public int FireProtectionSystemVirtualTerminalCount { get; set; }

        public int GalaxyAlarmSystemVirtualTerminalCount { get; set; }

        public int IntegraAlarmSystemVirtualTerminalCount { get; set; }

        public int IxdalinFireProtectionSystemVirtualTerminalCount { get; set; }

        /// <summary>
        /// Spelled KeyDepository here while the link type is KeyDepositorVirtualTerminal; keep each
        /// spelling as it stands when binding.
        /// </summary>
        public int KeyDepositoryVirtualTerminalCount { get; set; }

        public int NetworksCount { get; set; }

        public int ObjectMapsCount { get; set; }

        public int Polon4000FireProtectionSystemVirtualTerminalCount { get; set; }

        public int Polon6000FireProtectionSystemVirtualTerminalCount { get; set; }

        public int SchedulesCount { get; set; }

        public int SchrackFireProtectionSystemVirtualTerminalCount { get; set; }

        public int SiemensFireProtectionSystemVirtualTerminalCount { get; set; }

        public int VisitZonesCount { get; set; }
    }
}
