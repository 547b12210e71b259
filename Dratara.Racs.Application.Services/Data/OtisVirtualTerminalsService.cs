/*
 * Lists and counts the Otis virtual terminals of one virtual controller through the repository.
 * Everything else comes from the generic data service.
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
    /// The lift terminals of the Otis virtual controllers.
    /// </summary>
    public class OtisVirtualTerminalsService : DataService<OtisVirtualTerminal>, IOtisVirtualTerminalProxyService
    {
        public OtisVirtualTerminalsService(IOtisVirtualTerminalRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// Returns what the repository's Find yields for entries whose VirtualControllerID equals
        /// the argument.
        /// </summary>
        public IList<OtisVirtualTerminal> GetByControllerId(int virtualControllerId)
        {
            return Repository.Find(o => o.VirtualControllerID == virtualControllerId);
        }

        /// <summary>
        /// Counts through the repository with the same condition as GetByControllerId, so the
        /// terminals are not loaded first.
        /// </summary>
        public int Count(int id)
        {
            return Repository.Count(o => o.VirtualControllerID == id);
        }
    }
}
