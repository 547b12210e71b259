using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The codes of the commands the output functions list hides or ignores (the framework's add, edit, delete and
    /// test; the input functions list compares with the same numbers).
    /// </summary>
    public static class OutputFunctionsListViewCommandsIds
    {
        public const short Add = CommandCodes.Add;

        public const short Edit = CommandCodes.Edit;

        public const short Delete = CommandCodes.Delete;

        public const short Test = CommandCode.Test;
    }
}
