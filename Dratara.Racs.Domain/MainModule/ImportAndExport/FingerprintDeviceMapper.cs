using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported fingerprint device's values onto a new fingerprint device.
    /// </summary>
    public class FingerprintDeviceMapper : DataMapper<FingerprintDeviceData, FingerprintDevice>, IFingerprintDeviceMapper
    {
    }
}
