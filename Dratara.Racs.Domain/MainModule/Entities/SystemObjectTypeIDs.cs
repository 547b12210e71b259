/*
 * VirtualTerminalOutput is 0 here, not the code SystemObjectTypes gives it.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SystemObjectTypeIDs
    {
        VirtualTerminalOutput,
    }
}
