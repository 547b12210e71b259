namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum HireTimeoutMode
    {
        Limited,
        Scheduled,
        Unlimited,
    }
}
