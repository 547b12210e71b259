/*
 * System object codes of access-control objects and tree folders. 1026 to 1028 match
 * AccessUserType and the event log user codes in ObjectTypes, and 3212 to 3220 number the folders
 * and the credential template.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum AccessSystemObjectCodes
    {
        AccessControllerFolder = 3212,
        AccessCredentialFolder = 3213,
        AccessRightsFolder = 3214,
        AccessRightsGroup = 1086,
        AccessUserAsset = 1028,
        AccessUserGroup = 1026,
        AccessUserPerson = 1027,
        AccessUserVisitor = 1029,
        AlarmSystemsVirtualTerminalFolder = 3215,
        CalendarFolder = 3216,
        CredentialTemplate = 3217,
        FireProtectionSystemVirtualTerminalFolder = 3218,
        OrganizationKeyDepositorVirtualTerminalFolder = 3219,
        ScheduleFolder = 3220,
    }
}
