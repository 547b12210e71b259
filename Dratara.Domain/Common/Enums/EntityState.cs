namespace Dratara.Domain.Common.Enums
{
    /// <summary>
    /// The state a list row's object is marked with (its State byte): Deleted is an object another user deleted.
    /// </summary>
    public enum EntityState : byte
    {
        Deleted = 4
    }
}
