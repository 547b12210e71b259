using Dratara.Infrastructure.Device.AlarmSystem.Service;

namespace Dratara.Infrastructure.Device.Galaxy.Service
{
    /// <summary>
    /// The alarm system service factory of the Galaxy panels (registered under TypeCodes.GalaxyDevice).
    /// </summary>
    public class GalaxyServiceFactory : IAlarmSystemServiceFactory
    {
    }
}
