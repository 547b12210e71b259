namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the commands under the name some edit views compare a command's code with (the same codes as
    /// <see cref="CommandCode"/>).
    /// </summary>
    public static class CommonCommands
    {
        public const short New = CommandCode.New;

        public const short Update = CommandCode.Update;
    }
}
