using Dratara.Application.Commands;

namespace ComandControl.AccessLevel
{
    /// <summary>
    /// The codes of the commands of the dialogs that give an organization objects with an access level.
    /// </summary>
    public enum AccessLevelCommandCodes
    {
        Test = CommandCode.Test
    }
}
