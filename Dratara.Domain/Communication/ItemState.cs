namespace Dratara.Domain.Communication
{
    /// <summary>
    /// The state of a listed row whose object another user deleted (4, as the lists show it).
    /// </summary>
    public static class ItemState
    {
        public const byte Deleted = 4;
    }
}
