using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the operator sessions in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingSessionRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<Session>, ISessionRepository
    {
        public OperatorActivityLoggingSessionRepositoryDecorator(ISessionRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)CommonSystemObjectCodes.OperatorSession)
        {
        }
    }
}
