/*
 * Wraps an IFingerprintDeviceRepository for FingerprintDevice entities through the generic logging
 * base. It is the only decorator here whose object code comes from CommonSystemObjectCodes rather
 * than RacsSystemObjectCodes.
 */
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Fingerprint;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the fingerprint device objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingFingerprintDevicesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<FingerprintDevice>, IFingerprintDeviceRepository
    {
        /// <summary>
        /// Casts CommonSystemObjectCodes.FingerprintDevice to short and passes it, with the inner
        /// repository, the logger and the context factory, to the base constructor.
        /// </summary>
        public OperatorActivityLoggingFingerprintDevicesRepositoryDecorator(IFingerprintDeviceRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)CommonSystemObjectCodes.FingerprintDevice, contextFactory)
        {
        }
    }
}
