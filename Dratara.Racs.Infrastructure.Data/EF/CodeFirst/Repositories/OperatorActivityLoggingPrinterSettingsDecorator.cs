using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the printer settings objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingPrinterSettingsDecorator : OperatorActivityLoggingRepositoryDecorator<PrinterSettings>, IPrinterSettingsRepository
    {
        public OperatorActivityLoggingPrinterSettingsDecorator(IPrinterSettingsRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.PrinterSettings)
        {
        }
    }
}
