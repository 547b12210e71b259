/*
 * Wraps a virtual controllers repository in the logging decorator base and adds no members of its
 * own; along with the repository and logger, the base gets the VirtualController code as a short
 * and the data context factory.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the virtual controller objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingVirtualControllersRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<VirtualController>, IVirtualControllersRepository
    {
        public OperatorActivityLoggingVirtualControllersRepositoryDecorator(IVirtualControllersRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.VirtualController, contextFactory)
        {
        }
    }
}
