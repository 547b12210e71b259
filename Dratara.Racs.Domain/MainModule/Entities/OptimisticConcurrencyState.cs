namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OptimisticConcurrencyState
    {
        Current,
        Orginal,
        Stored,
    }
}
