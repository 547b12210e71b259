namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class CommonCommands
    {
        public const short Add = 3;

        public const short AddQuickAdd = 5088;

        public const short AssignExceptionPerson = 5089;

        public const short Delete = 5;

        public const short DeleteSelected = 5090;

        public const short OPEN_FROM_TREEVIEW_NODE = 5091;

        public const short Report = 5092;

        public const short Save = 5093;
    }
}
