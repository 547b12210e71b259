namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AccessUserAssetState
    {
        DeletedByAnotherUser,
    }
}
