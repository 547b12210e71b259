namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum DictionaryState
    {
        DeleteByAnotherUser,
    }
}
