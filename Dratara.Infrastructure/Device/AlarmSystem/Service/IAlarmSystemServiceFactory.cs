namespace Dratara.Infrastructure.Device.AlarmSystem.Service
{
    /// <summary>
    /// The factory of an alarm system's service, registered by the application under the device's
    /// type code (Integra, Galaxy); no caller resolves or calls it yet.
    /// </summary>
    public interface IAlarmSystemServiceFactory
    {
    }
}
