namespace Dratara
{
    /// <summary>
    /// Codes of the kinds of system objects that permissions are granted on (with a command code).
    /// The values are those the presenters and VisoCommandPermissionManager use for the same objects.
    /// </summary>
    public static class SystemObjectCodes
    {
        public const short Operator = 3;
        public const short Role = 5;
    }
}
