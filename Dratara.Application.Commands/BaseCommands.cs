namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class BaseCommands
    {
        public const short ExportWaitingEvents = 5001;

        public const short InitializeVirtualController = 5002;

        public const short ReadSystemObject = 2;

        public const short SendingConfigurationDump = 5003;
    }
}
