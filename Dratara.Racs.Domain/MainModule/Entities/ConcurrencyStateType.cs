namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ConcurrencyStateType
    {
        Current,
        Original,
        Stored,
    }
}
