/*
 * Declares an interface with no members to implement.
 */
namespace Dratara.Racs.Domain.MainModule.Helpers
{
    public interface IAccessUserPersonInfoGetter
    {
    }
}
