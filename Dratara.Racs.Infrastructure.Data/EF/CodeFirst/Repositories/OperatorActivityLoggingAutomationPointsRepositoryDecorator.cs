/*
 * Wraps an IAutomationPointsRepository behind the same interface, relying on the base decorator
 * typed to AutomationPoint for everything except construction.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the automation point objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingAutomationPointsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<AutomationPoint>, IAutomationPointsRepository
    {
        /// <summary>
        /// Unlike the automation point group decorator, this one also receives a context factory
        /// and forwards it as the fourth base argument. The AutomationPoint code is narrowed to
        /// short.
        /// </summary>
        public OperatorActivityLoggingAutomationPointsRepositoryDecorator(IAutomationPointsRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.AutomationPoint, contextFactory)
        {
        }
    }
}
