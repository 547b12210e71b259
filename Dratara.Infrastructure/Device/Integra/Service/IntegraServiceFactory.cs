using Dratara.Infrastructure.Device.AlarmSystem.Service;

namespace Dratara.Infrastructure.Device.Integra.Service
{
    /// <summary>
    /// The alarm system service factory of the Integra panels (registered under TypeCodes.IntegraDevice).
    /// </summary>
    public class IntegraServiceFactory : IAlarmSystemServiceFactory
    {
    }
}
