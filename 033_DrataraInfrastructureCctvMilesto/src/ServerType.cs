/*
 * None is last, so an uninitialized value is C_Code, not None.
 */
namespace Dratara.Infrastructure.Cctv.Milestone
{

    public enum ServerType
    {
        C_Code,
        E_Code,
        None
    }
}
