namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RacsItemState
    {
        Existing,
        Nonexistent,
    }
}
