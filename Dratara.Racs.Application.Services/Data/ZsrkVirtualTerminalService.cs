/*
 * Service for ZSRK virtual terminals that also reads the events those terminals registered. It
 * filters those events by state, going through the base class's store for that other entity type.
 */
using System.Collections.Generic;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The ZSRK terminals and the events they registered for export to the courts.
    /// </summary>
    public class ZsrkVirtualTerminalService : DataService<ZsrkVirtualTerminal>, IZsrkVirtualTerminalProxyService
    {
        /// <summary>
        /// Unlike the simpler services, it passes a data context factory to the base constructor.
        /// </summary>
        public ZsrkVirtualTerminalService(IZsrkVirtualTerminalRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<ZsrkVirtualTerminalRegisteredEvent> GetRegisteredEventsByStatus(byte status)
        {
            // Store<T>() gives the store for the event entity rather than for the terminal
            // repository. For example, status 0 returns the events whose State equals 0.
            return Store<ZsrkVirtualTerminalRegisteredEvent>().Find(e => e.State == status);
        }
    }
}
