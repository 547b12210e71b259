using Dratara.Application.Services.Data;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Communication.Repositories;
using Dratara.Infrastructure.Data.Core.DataPermission;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The communication process objects.
    /// </summary>
    public class CommunicationProcessService : DataService<CommunicationProcess>, ICommunicationProcessProxyService
    {
        public CommunicationProcessService(ICommunicationProcessRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
