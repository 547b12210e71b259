namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The name under which the access rights group's credential assign dialog marks a credential another user deleted
    /// (its State, shown as 4, as <see cref="EntityState"/> names it).
    /// </summary>
    public static class PersistEntityState
    {
        public const byte Deleted = EntityState.DeletedByAnotherUser;
    }
}
