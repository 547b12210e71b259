namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum AccessSystemObjectCodes
    {
        AccessControllerFolder = 2184,
        AccessCredentialFolder = 2185,
        AccessRightsFolder = 2186,
        AccessRightsGroup = 1086,
        AccessUserAsset = 1028,
        AccessUserGroup = 1026,
        AccessUserPerson = 1027,
        AccessUserVisitor = 1029,
        AlarmSystemsVirtualTerminalFolder = 2187,
        CalendarFolder = 2188,
        CredentialTemplate = 2189,
        FireProtectionSystemVirtualTerminalFolder = 2190,
        OrganizationKeyDepositorVirtualTerminalFolder = 2191,
        ScheduleFolder = 2192,
    }
}
