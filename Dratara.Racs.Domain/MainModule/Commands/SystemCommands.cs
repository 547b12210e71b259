namespace Dratara.Racs.Domain.MainModule.Commands
{
    /// <summary>
    /// Command codes of the access-control system under the names some presenters take their
    /// commands by.
    /// </summary>
    public static class SystemCommands
    {
        /// <summary>Adds a function key to a virtual terminal.</summary>
        public const short AddVirtualTerminalFunctionKey = 1130;
    }
}
