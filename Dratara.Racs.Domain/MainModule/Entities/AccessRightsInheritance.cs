/*
 * Three sources of access rights, numbered 0 to 2 in declaration order.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AccessRightsInheritance
    {
        AccessCredential,
        AccessCredentialRightsGroup,
        AccessUserGroup,
    }
}
