using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the tcp settings objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingTcpSettingsDecorator : OperatorActivityLoggingRepositoryDecorator<TcpSettings>, ITcpSettingsRepository
    {
        public OperatorActivityLoggingTcpSettingsDecorator(ITcpSettingsRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.TcpSettings)
        {
        }
    }
}
