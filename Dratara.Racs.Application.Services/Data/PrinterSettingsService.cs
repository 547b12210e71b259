/*
 * Serves printer settings through the generic data service, with nothing added beyond
 * construction.
 */
using Dratara.Application.Services.Data;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The printer settings objects.
    /// </summary>
    public class PrinterSettingsService : DataService<PrinterSettings>, IPrinterSettingsProxyService
    {
        /// <summary>
        /// Uses the three-argument base constructor, so no data context factory is handed over.
        /// </summary>
        public PrinterSettingsService(IPrinterSettingsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
