namespace Dratara.Domain.Common
{
    /// <summary>
    /// The state a list row's object is marked with (its State byte): Removed is an object another user deleted, shown
    /// as 4 as the other list views mark it.
    /// </summary>
    public enum EntityState : byte
    {
        Removed = 4
    }
}
