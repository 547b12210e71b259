/*
 * Exposes virtual controller servers through the DataService base, which also receives the context
 * factory, and adds one query that lists the servers belonging to a communication server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Repositories;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The virtual controller servers of the communication servers.
    /// </summary>
    public class VirtualControllerServersService : DataService<VirtualControllerServer>, IVirtualControllerServerProxyService
    {
        public VirtualControllerServersService(IVirtualControllerServersRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<VirtualControllerServer> GetByCommunicationServerId(int id)
        {
            // Selects the servers whose CommunicationServerID equals id; id is a communication
            // server's ID, not a virtual controller server's.
            return Repository.Find(s => s.CommunicationServerID == id);
        }
    }
}
