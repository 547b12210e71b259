namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// The name under which the access zone's input list marks a row whose object another user deleted (its State,
    /// shown as 4).
    /// </summary>
    public static class CollectionItemState
    {
        public const byte DeletedByAnotherUser = 4;
    }
}
