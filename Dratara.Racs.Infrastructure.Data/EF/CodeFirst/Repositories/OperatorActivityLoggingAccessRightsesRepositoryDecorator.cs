/*
 * Stands in for an IAccessRightsesRepository by wrapping another implementation of that interface.
 * The class adds no methods, so reads and writes follow whatever
 * OperatorActivityLoggingRepositoryDecorator<AccessRights> does with the inner repository.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the access rights objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingAccessRightsesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<AccessRights>, IAccessRightsesRepository
    {
        /// <summary>
        /// The object code handed to the base is RacsSystemObjectCodes.AccessRights cast to short,
        /// and it is fixed for every instance of this class.
        /// </summary>
        public OperatorActivityLoggingAccessRightsesRepositoryDecorator(IAccessRightsesRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.AccessRights, contextFactory)
        {
        }
    }
}
