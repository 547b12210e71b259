namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class SystemCommandCode
    {
        public const short AddingAccessUserAsset = 5082;

        public const short AddingAccessUserPerson = 5083;

        public const short AddingAccessUserVisitor = 5084;

        public const short AlarmZoneRemoteCommand = 5085;

        public const short AssignAccessRight = 5086;

        public const short ExecuteRemoteCommand = 5087;
    }
}
