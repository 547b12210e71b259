namespace Dratara.Racs.Commands
{
    /// <summary>
    /// Codes of the common commands under the name the feeder's dialogs compare a command's code with (the
    /// framework's test command, which they ignore).
    /// </summary>
    public static class CommandIDs
    {
        public const short Test = Dratara.Application.Commands.CommandCode.Test;
    }
}
