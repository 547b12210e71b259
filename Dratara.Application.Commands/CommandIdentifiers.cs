namespace Dratara.Application.Commands
{
    /// <summary>
    /// The framework's generic commands (<see cref="CommandCodes"/>) under the names the access zone's function key
    /// list uses.
    /// </summary>
    public static class CommandIdentifiers
    {
        public static class CommandIdentifiersEntity
        {
            public const short AddAccessZoneFunctionKey = CommandCodes.Add;

            public const short EditAccessZoneFunctionKey = CommandCodes.Edit;

            public const short DeleteAccessZoneFunctionKey = CommandCodes.Delete;
        }
    }
}
