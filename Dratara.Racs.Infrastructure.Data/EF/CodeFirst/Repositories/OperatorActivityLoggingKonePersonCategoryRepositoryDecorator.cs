/*
 * Wraps an IKonePersonCategoryRepository so that it can be used wherever that interface is
 * expected, with storage left to the wrapped repository and logging to the generic base decorator.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the kone person category objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingKonePersonCategoryRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<KonePersonCategory>, IKonePersonCategoryRepository
    {
        /// <summary>
        /// Gives the base the inner repository, the logger, the KonePersonCategory system object
        /// code and the data context factory.
        /// </summary>
        public OperatorActivityLoggingKonePersonCategoryRepositoryDecorator(IKonePersonCategoryRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.KonePersonCategory, contextFactory)
        {
        }
    }
}
