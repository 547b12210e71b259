namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class SystemObjectImages
    {
        public const short AccessDoorGroupOpen = 3001;

        public const short AccessDoorOpen = 1042;
    }
}
