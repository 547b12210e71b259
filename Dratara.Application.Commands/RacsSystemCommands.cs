namespace Dratara.Application.Commands
{
    /// <summary>
    /// The framework's generic commands (<see cref="CommandCodes"/>) under the names the door input list uses.
    /// </summary>
    public static class RacsSystemCommands
    {
        public const short Add = CommandCodes.Add;

        public const short Edit = CommandCodes.Edit;

        public const short Delete = CommandCodes.Delete;
    }
}
