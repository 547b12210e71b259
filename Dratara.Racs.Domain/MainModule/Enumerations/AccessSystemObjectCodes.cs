namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum AccessSystemObjectCodes
    {
        AccessControllerFolder,
        AccessCredentialFolder,
        AccessRightsFolder,
        AccessRightsGroup,
        AccessUserAsset,
        AccessUserGroup,
        AccessUserPerson,
        AccessUserVisitor,
        AlarmSystemsVirtualTerminalFolder,
        CalendarFolder,
        CredentialTemplate,
        FireProtectionSystemVirtualTerminalFolder,
        OrganizationKeyDepositorVirtualTerminalFolder,
        ScheduleFolder,
    }
}
