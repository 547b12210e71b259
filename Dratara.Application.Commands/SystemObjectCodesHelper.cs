namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class SystemObjectCodesHelper
    {
        public const short AccessPointControlCommands = 5099;

        public const short AccessRuleNegative = 5100;

        public const short ControlCommand = 1082;
    }
}
