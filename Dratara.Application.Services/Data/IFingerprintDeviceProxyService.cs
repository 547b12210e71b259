/*
 * Declares the fingerprint reader reads, count and writes, and, through its base interface, the
 * organization access check. No member takes a session token. One read picks the readers by
 * communication server ID.
 */
using System.Collections.Generic;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The fingerprint readers attached to the communication servers.
    /// </summary>
    public interface IFingerprintDeviceProxyService : IFingerprintDeviceService
    {
        IList<FingerprintDevice> GetAll();

        IList<FingerprintDevice> GetAllListItems();

        /// <summary>
        /// The readers of the communication server with this ID.
        /// </summary>
        IList<FingerprintDevice> GetByCommunicationServerId(int communicationServerId);

        FingerprintDevice GetById(int id);

        int Count();

        int Insert(FingerprintDevice entity);

        void Update(FingerprintDevice orginal, FingerprintDevice modified, bool clientWins);

        void Delete(FingerprintDevice entity, bool autoUnlinkRelatedObjects, bool clientWins);
    }
}
