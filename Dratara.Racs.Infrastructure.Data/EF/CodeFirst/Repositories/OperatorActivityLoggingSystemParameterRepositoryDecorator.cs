/*
 * Wraps a system parameters repository in the shared logging decorator base and adds no members,
 * so the base serves its interface.
 */
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the system parameters in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingSystemParameterRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<SystemParameter>, ISystemParametersRepository
    {
        /// <summary>
        /// Parameters are given the common SystemSystemObject code, cast to short for the base.
        /// </summary>
        public OperatorActivityLoggingSystemParameterRepositoryDecorator(ISystemParametersRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)CommonSystemObjectCodes.SystemSystemObject)
        {
        }
    }
}
