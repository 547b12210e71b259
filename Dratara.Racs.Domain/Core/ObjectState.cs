namespace Dratara.Racs.Domain.Core
{
    /// <summary>
    /// The name under which the KONE doors' list marks a row whose object another user deleted (its State, shown
    /// as 4, as the domain's <c>EntityState</c> names it).
    /// </summary>
    public static class ObjectState
    {
        public const byte Removed = 4;
    }
}
