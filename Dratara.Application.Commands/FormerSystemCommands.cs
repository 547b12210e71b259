namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class FormerSystemCommands
    {
        public const short REFRESH_OUTPUT = 5135;

        public const short SET_OUTPUT_PATTERN = 5136;
    }
}
