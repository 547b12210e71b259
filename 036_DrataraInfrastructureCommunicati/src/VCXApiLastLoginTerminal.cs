/*
 * Login terminal values, with UNDEFINED first so that it is the zero default.
 */
namespace Dratara.Infrastructure.Communication.VCX
{
    public enum VCXApiLastLoginTerminal
    {
        UNDEFINED,
        IN,
        OUT
    }
}
