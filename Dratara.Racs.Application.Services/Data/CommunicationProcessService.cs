/*
 * Reads the processes of communication servers and the log entries of a single process. A process
 * is found by its server's ID together with its process code, and its logs are then read as parts
 * keyed by the process's ID.
 */
using Dratara.Application.Services.Data;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Communication.Repositories;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The processes of the communication servers (a server's process is told by its code) and their logs.
    /// </summary>
    public class CommunicationProcessService : DataService<CommunicationServerProcess>, ICommunicationProcessProxyService
    {
        public CommunicationProcessService(ICommunicationProcessRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<CommunicationServerProcess> GetByCommunicationServerId(int id)
        {
            // The result is sorted by ProcessCode, so lists show the processes in code order
            // whatever order the repository returns them in.
            return Repository.Find(p => p.CommunicationServerID == id).OrderBy(p => p.ProcessCode).ToList();
        }

        public CommunicationServerProcess GetByProcessCode(int communicationServerId, int processCode)
        {
            // Returns null when nothing matches; if several rows share the server and the code,
            // the first one Find returns wins.
            return Repository.Find(p => p.CommunicationServerID == communicationServerId && p.ProcessCode == processCode).FirstOrDefault();
        }

        public IList<CommunicationServerProcessLog> GetLogs(int communicationServerId, int processCode)
        {
            var process = GetByProcessCode(communicationServerId, processCode);
            // An unknown server or code gives an empty list instead of null, so callers can
            // iterate the result without a check.
            return process == null ? new List<CommunicationServerProcessLog>() : PartsOf<CommunicationServerProcessLog>("CommunicationServerProcessID", process.ID);
        }
    }
}
