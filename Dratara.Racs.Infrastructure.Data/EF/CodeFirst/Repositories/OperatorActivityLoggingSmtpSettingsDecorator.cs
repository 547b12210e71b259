using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the smtp setting objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingSmtpSettingsDecorator : OperatorActivityLoggingRepositoryDecorator<SmtpSetting>, ISmtpSettingsRepository
    {
        public OperatorActivityLoggingSmtpSettingsDecorator(ISmtpSettingsRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.SmtpSettings)
        {
        }
    }
}
