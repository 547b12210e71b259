namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum DataState
    {
        Deleted,
        DeletedByAnotherUser,
    }
}
