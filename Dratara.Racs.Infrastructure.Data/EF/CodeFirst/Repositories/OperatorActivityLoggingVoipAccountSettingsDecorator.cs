using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the voip account setting objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingVoipAccountSettingsDecorator : OperatorActivityLoggingRepositoryDecorator<VoipAccountSetting>, IVoipAccountSettingsRepository
    {
        public OperatorActivityLoggingVoipAccountSettingsDecorator(IVoipAccountSettingsRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.VoipSetting)
        {
        }
    }
}
