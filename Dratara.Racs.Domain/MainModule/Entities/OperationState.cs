namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OperationState
    {
        DeletedByAnotherUser,
    }
}
