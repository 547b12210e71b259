using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Infrastructure.Fingerprint
{
    /// <summary>
    /// The stored fingerprint device objects.
    /// </summary>
    public interface IFingerprintDeviceRepository : IRepository<FingerprintDevice>
    {
    }
}
