/*
 * Serves operator activity log entries through the generic data service, with nothing added beyond
 * construction.
 */
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Repositories;
using Dratara.Infrastructure.Data.Core.DataPermission;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The operator activity log objects.
    /// </summary>
    public class OperatorActivityLogsService : DataService<OperatorActivityLog>, IOperatorActivityLogProxyService
    {
        /// <summary>
        /// Uses the three-argument base constructor, so no data context factory is handed over.
        /// </summary>
        public OperatorActivityLogsService(IOperatorActivityLogRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
