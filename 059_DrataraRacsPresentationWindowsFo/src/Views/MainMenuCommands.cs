using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The codes of the commands under the name the camera devices' list view compares them with: copying has a code
    /// of its own, initializing is the devices' initialize command.
    /// </summary>
    public static class MainMenuCommands
    {
        public const short CopyCommand = 6624;
        public const short InitializeCommand = CommandCodes.InitializeDevice;
    }
}
