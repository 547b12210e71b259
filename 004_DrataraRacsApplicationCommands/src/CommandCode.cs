namespace Dratara.Racs.Commands
{
    /// <summary>
    /// Codes of the common commands under the name the access-control views compare a command's code with (the
    /// framework's codes: editing an object, and the test command the views ignore).
    /// </summary>
    public static class CommandCode
    {
        public const short Edit = Dratara.Application.Commands.CommandCodes.Edit;

        public const short Test = Dratara.Application.Commands.CommandCode.Test;
    }
}
