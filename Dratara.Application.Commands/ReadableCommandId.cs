namespace Dratara.Application.Commands
{
    /// <summary>
    /// The common command codes of the tree nodes under the names the event tree's menus read them; View is the
    /// node's open command.
    /// </summary>
    public static class ReadableCommandId
    {
        public const short Add = CommandCodes.Add;
        public const short Edit = CommandCodes.Edit;
        public const short Delete = CommandCodes.Delete;
        public const short View = CommandCodes.Open;
    }
}
