namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// How long a hired asset stays hired (an asset's HireTimeoutMode), numbered as the asset edit dialog reads them:
    /// 1 a time of day (its HireTimeout in minutes), 2 a period (its HireTimeout in seconds).
    /// </summary>
    public enum HireTimeoutMode
    {
        Unlimited = 0,
        Limited = 1,
        Scheduled = 2,
    }
}
