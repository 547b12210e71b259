namespace Dratara
{
    /// <summary>
    /// The kinds of objects whose view (command 2) the system tree asks before showing their folders: the
    /// kinds the permission manager asks when the main window shows them (schedules 1036, credentials 1025,
    /// access rights 1039, authentication policies 1032, calendars 1034, communication servers 2134, factor
    /// types 1073); the access users' folder holds persons 1027, visitors 1029, user groups 1026 and assets 1028.
    /// </summary>
    public static class SystemObjectUiCommandCodes
    {
        public const short AccessControlSchedulerListSearch = 1036;

        public const short AccessCredentialListSearch = 1025;

        public const short AccessRightListSearch = 1039;

        public const short AccessUserListSearch = 1027;

        public const short AccessUserLogManagement = 1029;

        public const short AccessUserOperationalManagement = 1026;

        public const short AccessUserServicesManagement = 1028;

        public const short AuthenticationPolicyConfigurationListSearch = 1032;

        public const short CalendarListSearch = 1034;

        public const short CommunicationServerListSearch = 2134;

        public const short CredentialAuthenticationFactorTypeListSearch = 1073;
    }
}
