using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The codes of the commands under the name the camera device's details view compares them with.
    /// </summary>
    public static class LocalCommandCodes
    {
        public const short TestConnection = CommandCodes.TestConnection;
        public const short Print = CommandCodes.Print;
    }
}
