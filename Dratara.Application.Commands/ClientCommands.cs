namespace Dratara.Application.Commands
{
    /// <summary>
    /// The assets' list commands under the names its SetCommandState compares: showing the users allowed through an
    /// object is the lists' show-allowed-users command; finding users (where the asset's users are) a code of its own.
    /// </summary>
    public enum ClientCommands : short
    {
        ShowAuthorizedUsers = CommandCodes.ShowAllowedUserCommand,
        FindUsers = 7240
    }
}
