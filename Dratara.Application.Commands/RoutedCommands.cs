namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class RoutedCommands
    {
        public const short ConfigurationDump = 1072;

        public const short SetClock = 5130;
    }
}
