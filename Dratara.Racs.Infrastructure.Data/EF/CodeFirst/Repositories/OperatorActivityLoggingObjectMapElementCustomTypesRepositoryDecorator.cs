using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the object map element custom type objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingObjectMapElementCustomTypesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<ObjectMapElementCustomType>, IObjectMapElementCustomTypeRepository
    {
        public OperatorActivityLoggingObjectMapElementCustomTypesRepositoryDecorator(IObjectMapElementCustomTypeRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.ObjectMapElementCustomType)
        {
        }
    }
}
