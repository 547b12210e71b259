using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported device's values onto a new device.
    /// </summary>
    public class DeviceMapper : DataMapper<DeviceData, Device>, IDeviceMapper
    {
    }
}
