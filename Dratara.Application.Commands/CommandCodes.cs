namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the common commands. Permissions are granted per system object code and command
    /// code; opening an object (Open) needs the View permission on it.
    /// </summary>
    public static class CommandCodes
    {
        public const short View = 2;
        public const short Add = 3;
        public const short Edit = 4;
        public const short Delete = 5;
        public const short Open = 12;
    }
}
