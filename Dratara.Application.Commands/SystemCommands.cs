namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class SystemCommands
    {
        public const short AddAccessCredentialToAccessUserPerson = 5020;

        public const short AddAccessUserAssetToAccessUserPerson = 5021;

        public const short AssignFingerprintDevices = 5022;

        public const short AssignFunctionToMainBoard = 1041;

        public const short Back = 5024;

        public const short CardTemplateModule = 5025;

        public const short ClearSelection = 5026;

        public const short DeleteExecutiveOptionCommandId = 1147;

        public const short DeleteMainBoardControlCommand = 1147;

        public const short EditExecutiveOptionCommandId = 1146;

        public const short EditMainBoardControlCommand = 5030;

        public const short FindUser = 5031;

        public const short Place = 5032;

        public const short Print = 7;

        public const short PrintUserCard = 5033;

        public const short ResetCredentialAPB = 5034;

        public const short TerminalInitializeCommand = 5035;
    }
}
