/*
 * Stores PrinterSettings, a core-domain entity, through the generic entity repository as is, under
 * the Racs data context factory passed to the base.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class PrinterSettingsRepository : EntityRepository<PrinterSettings>, IPrinterSettingsRepository
    {
        public PrinterSettingsRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
