namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class StandardViewCommandCodes
    {
        public const short Print = 7;

        public const short SendConfigurationDump = 5003;

        public const short Test = 1;
    }
}
