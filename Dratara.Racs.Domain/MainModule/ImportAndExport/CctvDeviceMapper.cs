using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported CCTV device's values onto a new CCTV device.
    /// </summary>
    public class CctvDeviceMapper : DataMapper<CctvDeviceData, CctvDevice>, ICctvDeviceMapper
    {
    }
}
