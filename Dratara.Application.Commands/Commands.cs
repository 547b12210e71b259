namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the commands under the name some views compare a command's code with (the same codes as
    /// <see cref="CommandCode"/>).
    /// </summary>
    public static class Commands
    {
        public const short New = CommandCode.New;

        public const short Edit = CommandCode.Edit;

        public const short Test = CommandCode.Test;
    }
}
