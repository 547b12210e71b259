namespace Dratara.Domain.Core
{
    /// <summary>
    /// The name under which a door's list marks a row whose object another user deleted (its State, shown as 4).
    /// </summary>
    public static class ObjectState
    {
        public const byte Deleted = 4;
    }
}
