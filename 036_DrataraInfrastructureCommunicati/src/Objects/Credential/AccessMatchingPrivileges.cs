/*
 * Two fixed-value options for how a credential's access is matched.
 */
namespace Dratara.Infrastructure.Communication.VCX.Objects.Credential
{
    public enum AccessMatchingPrivileges
    {
        ACCESS_ACCORDING_TO_DOOR_GROUP_ID = 0,
        ACCESS_ACCORDING_TO_DOOR_ID = 1
    }
}
