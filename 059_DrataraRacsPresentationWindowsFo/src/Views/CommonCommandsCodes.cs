using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The codes of generic commands under the name the operator session's details view compares them with.
    /// </summary>
    public static class CommonCommandsCodes
    {
        public const short Edit = CommandCodes.Edit;
        public const short PrintPreview = CommandCodes.Print;
    }
}
