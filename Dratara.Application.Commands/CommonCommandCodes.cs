namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class CommonCommandCodes
    {
        public const short Add = 3;

        public const short AddItem = 3;

        public const short Delete = 5;

        public const short Edit = 4;

        public const short Modify = 4;

        public const short OpenObjectRemoteCommand = 5050;

        public const short RemoveAssignedObject = 1051;

        public const short SelectAll = 5052;

        public const short TestObject = 5053;
    }
}
