namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RowState
    {
        Deleted,
        DeletedByAnotherUser,
    }
}
