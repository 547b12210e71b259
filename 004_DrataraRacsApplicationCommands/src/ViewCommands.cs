namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// The codes of the assign and remove-assign commands under the name the assigned lists compare a command's code
    /// with (the codes <see cref="global::Dratara.Application.Commands.CommandCodes"/> gives them).
    /// </summary>
    public static class ViewCommands
    {
        public static class CommandCodes
        {
            public const short ASSIGN_OBJECT = global::Dratara.Application.Commands.CommandCodes.ASSIGN_OBJECT;

            public const short REMOVE_ASSIGN_OBJECT = global::Dratara.Application.Commands.CommandCodes.REMOVE_ASSIGN_OBJECT;
        }
    }
}
