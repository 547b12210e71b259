namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum EntityValidationStateFlag
    {
        DeletedByAnotherUser,
    }
}
