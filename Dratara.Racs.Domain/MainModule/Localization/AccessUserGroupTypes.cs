/*
 * Lists six access user group kinds, numbered 0 to 5 as declared.
 */
namespace Dratara.Racs.Domain.MainModule.Localization
{
    public enum AccessUserGroupTypes
    {
        Contractor,
        MultipleHotIdentities,
        Person,
        UserGroup,
        Vendor,
        Visitor,
    }
}
