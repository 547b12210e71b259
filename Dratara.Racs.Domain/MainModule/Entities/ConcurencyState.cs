namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ConcurencyState
    {
        Current,
        Orginal,
        Stored,
    }
}
