namespace Dratara.Domain.Core
{
    /// <summary>
    /// The state of a listed row whose object another user deleted (4, as the lists show it).
    /// </summary>
    public static class EntityStates
    {
        public const byte Deleted = 4;
    }
}
