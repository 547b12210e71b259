namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The hire timeout modes (<see cref="HireTimeoutMode"/>) under the names the asset add dialog reads them.
    /// </summary>
    public enum HireTimeoutModes
    {
        LimitedTimeToNextHirer = HireTimeoutMode.Unlimited,
        OneContact = HireTimeoutMode.Limited,
        LimitedTime = HireTimeoutMode.Scheduled,
    }
}
