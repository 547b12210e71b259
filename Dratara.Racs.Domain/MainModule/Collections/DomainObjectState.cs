namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// Names under which list views mark a row whose object another user deleted (its State,
    /// shown as 4).
    /// </summary>
    public static class DomainObjectState
    {
        public const byte Deleted = 4;

        public const byte Detached = 4;

        public const byte Removed = 4;
    }
}
