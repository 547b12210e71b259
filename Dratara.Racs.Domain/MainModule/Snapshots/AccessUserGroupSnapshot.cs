/*
 * Declares an access user group snapshot class holding no members.
 */
namespace Dratara.Racs.Domain.MainModule.Snapshots
{
    public class AccessUserGroupSnapshot
    {
    }
}
