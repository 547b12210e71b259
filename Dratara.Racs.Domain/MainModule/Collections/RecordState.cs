namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// Names under which list views mark a row whose object another user deleted (its State,
    /// shown as 4).
    /// </summary>
    public static class RecordState
    {
        public const byte Deleted = 4;

        public const byte DELETED_BY_ANOTHER_USER = 4;

        public const byte Deleted2 = 4;

        public const byte DeletedByAnotherUser = 4;
    }
}
