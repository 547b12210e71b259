namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The state a list view gives a row whose record another user deleted (shown as 4, as EntityState's).
    /// </summary>
    public static class RecordStates
    {
        public const byte Deleted = 4;
    }
}
