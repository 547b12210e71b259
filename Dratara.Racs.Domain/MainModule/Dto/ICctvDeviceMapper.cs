using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a CCTV device as imported into the object the importer stores.
    /// </summary>
    public interface ICctvDeviceMapper
    {
        CctvDevice Map(CctvDeviceData cctvDeviceData);
    }
}
