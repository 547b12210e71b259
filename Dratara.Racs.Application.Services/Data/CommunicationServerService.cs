/*
 * Serves communication server objects through the generic data service and adds nothing beyond the
 * base class.
 */
using Dratara.Application.Services.Data;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Communication.Repositories;
using Dratara.Infrastructure.Data.Core.DataPermission;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The communication server objects.
    /// </summary>
    public class CommunicationServerService : DataService<CommunicationServer>, ICommunicationServerProxyService
    {
        /// <summary>
        /// Hands only the repository and the data permission parts to the base; no data context
        /// factory is passed.
        /// </summary>
        public CommunicationServerService(ICommunicationServerRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
