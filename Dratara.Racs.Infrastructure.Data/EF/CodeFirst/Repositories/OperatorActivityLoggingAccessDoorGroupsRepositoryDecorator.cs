using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the access door group objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingAccessDoorGroupsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<AccessDoorGroup>, IAccessDoorGroupsRepository
    {
        public OperatorActivityLoggingAccessDoorGroupsRepositoryDecorator(IAccessDoorGroupsRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.AccessDoorGroup)
        {
        }
    }
}
