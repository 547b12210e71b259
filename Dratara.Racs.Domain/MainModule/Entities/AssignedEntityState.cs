namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The name under which the assigned lists mark a row whose object another user deleted (its State, shown as 4, as
    /// <see cref="EntityState"/> names it).
    /// </summary>
    public enum AssignedEntityState : byte
    {
        DeletedByAnotherUser = EntityState.DeletedByAnotherUser
    }
}
