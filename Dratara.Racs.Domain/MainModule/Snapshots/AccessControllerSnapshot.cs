/*
 * Declares an access controller snapshot class that holds no members.
 */
namespace Dratara.Racs.Domain.MainModule.Snapshots
{
    public class AccessControllerSnapshot
    {
    }
}
