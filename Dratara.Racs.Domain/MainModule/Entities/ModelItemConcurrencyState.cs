namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ModelItemConcurrencyState
    {
        Current,
        Original,
        Stored,
    }
}
