namespace Dratara.Racs.Domain.MainModule.Collections
{
    public enum RecordState
    {
        Deleted,
        DELETED_BY_ANOTHER_USER,
        Deleted2,
        DeletedByAnotherUser,
    }
}
