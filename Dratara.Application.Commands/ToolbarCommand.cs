namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the toolbar's commands under the names the event log's list view compares a command's code with
    /// (the commands keep the one code whatever class names them).
    /// </summary>
    public static class ToolbarCommand
    {
        public const short Add = CommandCodes.Add;

        public const short Edit = CommandCodes.Edit;

        public const short Delete = CommandCodes.Delete;

        public const short Export = CommandCodes.Export;

        public const short Print = CommandCodes.Print;

        public const short SelectAll = CommandCodes.SelectAll;

        public const short Report = CommandCode.Report;

        public const short ShowContextMenu = 6557;
    }
}
