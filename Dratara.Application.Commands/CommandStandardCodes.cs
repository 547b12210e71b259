namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class CommandStandardCodes
    {
        public const short InitializeDevice = 5142;

        public const short SendCctvDeviceConfiguationDump = 5143;
    }
}
