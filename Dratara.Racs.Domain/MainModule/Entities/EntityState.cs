namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum EntityState
    {
        Deleted,
        DeletedByAnotherUser,
        Removed,
        RemovedFromOthers,
    }
}
