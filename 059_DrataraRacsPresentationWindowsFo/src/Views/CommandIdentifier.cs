using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The assignment commands whose states the organization's key depositor terminals list shows (the framework's
    /// codes), as constants the list's switch on a command code takes (the framework's CommandIdentifier is an enumeration).
    /// </summary>
    public static class CommandIdentifier
    {
        public const short SET_ASSIGNMENT = CommandCodes.Assign;
        public const short REMOVE_ASSIGNMENT = CommandCodes.RemoveAssign;
    }
}
