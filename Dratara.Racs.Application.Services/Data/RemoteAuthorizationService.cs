using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The requests of the controllers to authorise an access remotely, and their answers.
    /// </summary>
    public class RemoteAuthorizationService : DataService<RemoteAuthorizationRequest>, IRemoteAuthorizationProxyService
    {
        public RemoteAuthorizationService(IRemoteAuthorizationRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
