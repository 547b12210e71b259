namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Names under which assign views mark a row whose object another user deleted (its State, shown as 4).
    /// </summary>
    public static class PersistentState
    {
        public const byte Deleted = 4;
    }
}
