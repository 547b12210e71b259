/*
 * Wraps an IRemoteAuthorizationRepository so that it can stand in for that interface, with storage
 * done by the wrapped repository and logging by the generic base decorator.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the remote authorisation requests in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingRemoteAuthorizationRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<RemoteAuthorizationRequest>, IRemoteAuthorizationRepository
    {
        /// <summary>
        /// Uses the three-argument base constructor, which takes no data context factory, with the
        /// RemoteAuthorization object code.
        /// </summary>
        public OperatorActivityLoggingRemoteAuthorizationRepositoryDecorator(IRemoteAuthorizationRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.RemoteAuthorization)
        {
        }
    }
}
