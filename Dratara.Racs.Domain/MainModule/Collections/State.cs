namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// The name under which the access point's door list marks a row whose object another user changed or deleted
    /// (its State, shown as 4).
    /// </summary>
    public static class State
    {
        public const byte ModifiedByAnotherUser = 4;
    }
}
