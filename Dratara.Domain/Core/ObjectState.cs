namespace Dratara.Domain.Core
{
    /// <summary>
    /// The names under which the door and access point lists mark a row whose object another user deleted (its State, shown as 4).
    /// </summary>
    public static class ObjectState
    {
        public const byte Deleted = 4;

        public const byte DeletedByAnotherUser = 4;

        /// <summary>The name under which the persons' list marks such a row.</summary>
        public const byte ToBeDeleted = 4;
    }
}
