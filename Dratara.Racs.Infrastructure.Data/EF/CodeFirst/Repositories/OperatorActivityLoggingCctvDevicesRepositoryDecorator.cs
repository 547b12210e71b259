/*
 * Applies the logging decorator to CctvDevice entities, which come from the CCTV persistence
 * namespaces rather than the main module. The class implements ICctvDeviceRepository by wrapping
 * another implementation of it.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Cctv.Persistance.Repositories;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the CCTV devices in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingCctvDevicesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<CctvDevice>, ICctvDeviceRepository
    {
        /// <summary>
        /// Passes the CctvDevice object code as a short, together with the inner repository, the
        /// logger and the context factory, to the base constructor.
        /// </summary>
        public OperatorActivityLoggingCctvDevicesRepositoryDecorator(ICctvDeviceRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.CctvDevice, contextFactory)
        {
        }
    }
}
