namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ConcurrencyStates
    {
        CS_CURRENT_OBJECT,
        CS_ORIGINAL_OBJECT,
        CS_STORED_OBJECT,
        Current,
        Orginal,
        Stored,
    }
}
