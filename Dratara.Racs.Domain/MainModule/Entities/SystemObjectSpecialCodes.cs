/*
 * Implicitly 0 and 1 in order, so inserting a member shifts the later values.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SystemObjectSpecialCodes
    {
        AccessUserAssetAccessCredentialsGroup,
        AccessUserPersonAccessCredentialsGroup,
    }
}
