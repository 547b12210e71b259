/*
 * Authentication modes; an uninitialized value defaults to Basic, the first member.
 */
namespace Dratara.Infrastructure.Cctv.Milestone
{

    public enum AuthenticationType
    {
        Basic,
        Windows,
        WindowsDefault
    }
}
