namespace Dratara.Application.Commands
{
    /// <summary>
    /// Command codes under the names the access rights group views compare with: the toolbar's test command the views
    /// ignore (1), the common edit command, and assigning to credentials (2161, as the access rights list numbers it).
    /// </summary>
    public static class ApplicationCommandConstants
    {
        public const short COMMAND_CODE_TOOLBAR = CommandCodes.Test;

        public const short COMMAND_CODE_EDIT = CommandCodes.Edit;

        public const short COMMAND_CODE_ASSIGN_TO_CREDENTIALS = 2161;
    }
}
