namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class SystemObjectUiCommandCodes
    {
        public const short AccessControlSchedulerListSearch = 5036;

        public const short AccessCredentialListSearch = 5037;

        public const short AccessRightListSearch = 5038;

        public const short AccessUserListSearch = 5039;

        public const short AccessUserLogManagement = 5040;

        public const short AccessUserOperationalManagement = 5041;

        public const short AccessUserServicesManagement = 5042;

        public const short AuthenticationPolicyConfigurationListSearch = 5043;

        public const short CalendarListSearch = 5044;

        public const short CommunicationServerListSearch = 5045;

        public const short CredentialAuthenticationFactorTypeListSearch = 5046;
    }
}
