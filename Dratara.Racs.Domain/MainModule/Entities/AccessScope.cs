namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AccessScope
    {
        Everywhere,
        Total,
    }
}
