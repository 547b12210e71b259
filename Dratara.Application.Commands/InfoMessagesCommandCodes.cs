namespace Dratara
{
    /// <summary>
    /// Codes under the names the start page uses (the commands keep the one code whatever class names them).
    /// </summary>
    public static class InfoMessagesCommandCodes
    {
        public const short AddInfoMessage = Dratara.Application.Commands.CommandCodes.AddInfoMessage;

        public const short ShowHotImage = Dratara.Application.Commands.CommandCodes.ShowHotImage;
    }
}
