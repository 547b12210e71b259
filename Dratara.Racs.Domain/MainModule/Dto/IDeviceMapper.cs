using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a device as imported into the object the importer stores.
    /// </summary>
    public interface IDeviceMapper
    {
        Device Map(DeviceData deviceData);
    }
}
