/*
 * Lists the fingerprint enrolment devices of a communication server by matching
 * CommunicationServerID through the repository.
 */
using System.Collections.Generic;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Infrastructure.Fingerprint;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The fingerprint enrolment devices of the communication servers.
    /// </summary>
    public class FingerprintDeviceService : DataService<FingerprintDevice>, IFingerprintDeviceProxyService
    {
        /// <summary>
        /// Unlike the other data services here, it takes no data context factory; the base class
        /// gets only the repository and the two permission services.
        /// </summary>
        public FingerprintDeviceService(IFingerprintDeviceRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }

        public IList<FingerprintDevice> GetByCommunicationServerId(int communicationServerId)
        {
            return Repository.Find(d => d.CommunicationServerID == communicationServerId);
        }
    }
}
