/*
 * Implements IAccessDoorsRepository by deriving from the generic logging decorator typed to
 * AccessDoor. The repository it is handed implements the same interface, so this object can take
 * the inner one's place wherever that interface is requested.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the access door objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingAccessDoorsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<AccessDoor>, IAccessDoorsRepository
    {
        /// <summary>
        /// Everything it receives goes straight to the base constructor, with the AccessDoor member
        /// of RacsSystemObjectCodes narrowed to short as the object code.
        /// </summary>
        public OperatorActivityLoggingAccessDoorsRepositoryDecorator(IAccessDoorsRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.AccessDoor, contextFactory)
        {
        }
    }
}
