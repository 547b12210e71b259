namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the common commands under the name the POS terminal's dialogs compare them with: the test command
    /// they ignore and editing an object (the framework's codes).
    /// </summary>
    public static class CommandIDs
    {
        public const short Test = CommandCode.Test;

        public const short Edit = CommandCodes.Edit;
    }
}
