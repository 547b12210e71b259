namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class CommonSystemCommandCodes
    {
        public const short Download = 5137;

        public const short ExecuteValue = 5138;

        public const short Export = 5139;

        public const short Import = 5140;

        public const short Modify = 4;

        public const short OperatorLogout = 5141;
    }
}
