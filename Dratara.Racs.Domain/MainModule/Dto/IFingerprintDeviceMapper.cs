using Dratara.Domain.Security.Enumerations;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a fingerprint device as imported into the object the importer stores.
    /// </summary>
    public interface IFingerprintDeviceMapper
    {
        FingerprintDevice Map(FingerprintDeviceData fingerprintDeviceData);
    }
}
