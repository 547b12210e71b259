namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The kinds of objects the access point and access rights imports look up or refer to, by
    /// their system object codes, and the access rights import's command code in the operator
    /// activity log.
    /// </summary>
    public static class ObjectType
    {
        public const short AccessController = 1041;
        public const short AccessDoor = 1042;
        public const short AccessZone = 1030;
        public const short AlarmZone = 1069;
        public const short AuthenticationPolicy = 1032;
        public const short AutomationPoint = 1077;
        public const short CredentialDataInput = 1043;
        public const short Schedule = 1036;
        public const short TimeAttendanceMode = 3205;
        public const short AccessRuleApply = 104;
    }
}
