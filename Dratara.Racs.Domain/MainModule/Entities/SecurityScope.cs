namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SecurityScope
    {
        Unrestricted,
    }
}
