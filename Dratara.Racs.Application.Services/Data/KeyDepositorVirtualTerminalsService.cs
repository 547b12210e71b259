/*
 * Reads the key depositor terminals stored for virtual controllers through the repository that the
 * base DataService holds. Both lookups filter on VirtualControllerID. Count also accepts 0, which
 * counts every terminal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The key depositor terminals of the virtual controllers.
    /// </summary>
    public class KeyDepositorVirtualTerminalsService : DataService<KeyDepositorVirtualTerminal>, IKeyDepositorVirtualTerminalProxyService
    {
        public KeyDepositorVirtualTerminalsService(IKeyDepositorVirtualTerminalRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// Returns the terminals whose VirtualControllerID equals the argument, as the repository's
        /// Find gives them, with no further filling of names.
        /// </summary>
        public IList<KeyDepositorVirtualTerminal> GetByControllerId(int virtualControllerId)
        {
            return Repository.Find(o => o.VirtualControllerID == virtualControllerId);
        }

        /// <summary>
        /// The terminals of a controller; of every controller when none is given.
        /// </summary>
        public int Count(int controllerId = 0)
        {
            // 0 works as the "all" value: Count() gives the base count of all terminals, while
            // Count(7) counts only rows with VirtualControllerID 7. A controller stored with ID 0
            // therefore can't be counted on its own.
            return controllerId == 0 ? base.Count() : Repository.Count(o => o.VirtualControllerID == controllerId);
        }
    }
}
