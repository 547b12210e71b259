using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the access user asset type objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingAccessUserAssetTypesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<AccessUserAssetType>, IAccessUserAssetTypesRepository
    {
        public OperatorActivityLoggingAccessUserAssetTypesRepositoryDecorator(IAccessUserAssetTypesRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.AccessUserAssetType)
        {
        }
    }
}
