using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The commands whose states the organization's visitors list shows (the framework's codes of assigning,
    /// removing an assignment and the test command).
    /// </summary>
    public static class ViewCommands
    {
        public const short LoadFromAD = CommandCodes.Assign;
        public const short DeleteLoadFromAD = CommandCodes.RemoveAssign;
        public const short Test = CommandCodes.Test;
    }
}
