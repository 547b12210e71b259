/*
 * Wraps an IRacsOperatorRepository so that it can stand in for that interface, with logging done
 * by the generic base decorator under the common Operator code rather than a RACS-specific one.
 */
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the operator objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingOperatorsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<Operator>, IRacsOperatorRepository
    {
        /// <summary>
        /// Hands the base the inner repository, the logger, the common Operator object code and the
        /// data context factory.
        /// </summary>
        public OperatorActivityLoggingOperatorsRepositoryDecorator(IRacsOperatorRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)CommonSystemObjectCodes.Operator, contextFactory)
        {
        }
    }
}
