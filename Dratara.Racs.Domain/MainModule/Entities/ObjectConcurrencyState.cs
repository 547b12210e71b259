namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ObjectConcurrencyState
    {
        Current,
        Orginal,
        Stored,
    }
}
