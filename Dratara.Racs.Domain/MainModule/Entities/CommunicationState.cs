namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The name under which the alarm zone output list marks a row whose object another user deleted (its State,
    /// shown as 4).
    /// </summary>
    public static class CommunicationState
    {
        public const byte DeletedByAnotherUser = 4;
    }
}
