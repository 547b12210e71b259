namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the door lists' own commands under the name the KONE doors' list compares them with (the codes of
    /// <see cref="CommandCodes"/>).
    /// </summary>
    public static class AccessDoorListViewCommandCodes
    {
        public const short ShowAllowedCredentialsCommand = CommandCodes.ShowAllowedCredentialsCommand;

        public const short ShowAllowedUserCommand = CommandCodes.ShowAllowedUserCommand;

        public const short CreateMany = CommandCodes.CreateMany;
    }
}
