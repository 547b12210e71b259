namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The codes of the commands under the name the SMS gateway's details view compares them with.
    /// </summary>
    public static class Controller
    {
        public static class CommandCode
        {
            public const short Save = Dratara.Application.Commands.CommandCodes.Save;
            public const short Print = Dratara.Application.Commands.CommandCodes.Print;
            public const short Menu = Dratara.Application.Commands.CommandCode.Menu;
        }
    }
}
