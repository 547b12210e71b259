namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// How many objects of the system-wide kinds the system holds.
    /// </summary>
    public class ObjectsCountInformation
    {
        public int AccessCredentialsCount { get; set; }

        public int AuthenticationPoliciesCount { get; set; }

        public int CalendarsCount { get; set; }

        public int CommunicationServersCount { get; set; }

        public int CredentialAuthenticationFactorTypesCount { get; set; }

        public int SchedulesCount { get; set; }
    }
}
