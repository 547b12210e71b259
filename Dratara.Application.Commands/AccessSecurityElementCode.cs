namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class AccessSecurityElementCode
    {
        public const short AccessControllerFolderPermission = 3212;

        public const short AccessCredentialFolderPermission = 3213;

        public const short AccessRightsFolderPermission = 3214;

        public const short AccessRightsGroupItemPermission = 1086;

        public const short AccessUserAssetPermission = 1028;

        public const short AccessUserGroupPermission = 1026;

        public const short AccessUserPersonPermission = 1027;

        public const short AccessUserVisitorPermission = 1029;

        public const short CalendarPermission = 1034;

        public const short CardBoxPermission = 3016;

        public const short FireProtectionSystemsFolderPermission = 5004;

        public const short OrganizationAlarmSystemsVirtualTerminalFolderPermission = 5005;

        public const short OrganizationKeyDepositorVirtualTerminalFolderPermission = 3219;

        public const short SchedulePermission = 1036;

        public const short VisitZonePermission = 2138;
    }
}
