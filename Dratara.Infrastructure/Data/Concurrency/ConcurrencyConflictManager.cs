namespace Dratara.Infrastructure.Data.Concurrency
{
    /// <summary>
    /// The state under which a list marks a row whose object another user deleted (its State, shown as 4, as
    /// <c>ObjectState.DeletedByAnotherUser</c> names it).
    /// </summary>
    public static class ConcurrencyConflictManager
    {
        public const byte DELETED_BY_ANOTHER_USER_CONCURRENCY_CONFLICT_STATE = 4;
    }
}
