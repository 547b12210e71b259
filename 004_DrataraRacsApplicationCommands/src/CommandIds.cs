using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// The access-control commands' codes under the names some views compare with (the codes CommandCodes gives them).
    /// </summary>
    public static class CommandIds
    {
        public const short AddGroup = CommandCodes.AddGroup;
    }
}
