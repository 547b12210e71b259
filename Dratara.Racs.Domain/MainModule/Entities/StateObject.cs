namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The name under which the policy list marks a row whose object another user deleted (its State, shown as 4, as
    /// <see cref="EntityState"/> names it).
    /// </summary>
    public static class StateObject
    {
        public const byte DeletedByAnotherUser = EntityState.DeletedByAnotherUser;
    }
}
