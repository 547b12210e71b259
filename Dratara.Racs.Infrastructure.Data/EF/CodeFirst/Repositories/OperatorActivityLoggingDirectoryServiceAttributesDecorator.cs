using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the directory service attribute objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingDirectoryServiceAttributesDecorator : OperatorActivityLoggingRepositoryDecorator<DirectoryServiceAttribute>, IDirectoryServiceAttributesRepository
    {
        public OperatorActivityLoggingDirectoryServiceAttributesDecorator(IDirectoryServiceAttributesRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.DirectoryServiceAttribute)
        {
        }
    }
}
