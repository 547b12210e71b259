namespace Dratara
{
    /// <summary>
    /// Codes under the names the start page uses (the commands keep the one code whatever class names them).
    /// </summary>
    public static class EventLogCommandCodes
    {
        public const short ExportEventLog = Dratara.Application.Commands.CommandCodes.ExportEventLog;

        public const short ViewEvents = Dratara.Application.Commands.CommandCodes.ViewEvents;
    }
}
