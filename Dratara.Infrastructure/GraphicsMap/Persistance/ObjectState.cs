namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    /// <summary>
    /// The name under which the map monitor marks a map another user deleted (its State, shown as 4).
    /// </summary>
    public static class ObjectState
    {
        public const byte DeletedNotUsed = 4;
    }
}
